/*
 * Code-behind for a plugin window that builds its XAML content, then binds a new CloseSchemeVM as
 * its data context.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.ViewModels;

namespace PBOX.ProductMonitor.Views
{
   /// <summary>
   /// CloseSchemeWnd.xaml 的交互逻辑
   /// </summary>
   public partial class CloseSchemeWnd : UfcWindow
   {
      public CloseSchemeWnd()
      {
         InitializeComponent();
         DataContext = new CloseSchemeVM();
      }
   }
}
