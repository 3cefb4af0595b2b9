/*
 * Code-behind for a plugin window that creates an OpenPositionsVM and gives it this window as
 * Owner before making it the data context.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.ViewModels;

namespace PBOX.ProductMonitor.Views
{
   /// <summary>
   /// OpenPositionsWnd.xaml 的交互逻辑
   /// </summary>
   public partial class OpenPositionsWnd : UfcWindow
   {
      public OpenPositionsWnd()
      {
         InitializeComponent();
         var vm = new OpenPositionsVM();
         vm.Owner = this;
         DataContext = vm;
      }
   }
}
