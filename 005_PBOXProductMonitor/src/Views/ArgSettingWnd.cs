/*
 * Code-behind for a plugin window that builds its XAML content, then binds a new ArgSettingVM as
 * its data context.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.ViewModels;

namespace PBOX.ProductMonitor.Views
{
   /// <summary>
   /// ArgSettingWnd.xaml 的交互逻辑
   /// </summary>
   public partial class ArgSettingWnd : UfcWindow
   {
      public ArgSettingWnd()
      {
         InitializeComponent();
         DataContext = new ArgSettingVM();
      }
   }
}
