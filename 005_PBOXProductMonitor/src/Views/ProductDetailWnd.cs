/*
 * Code-behind for a plugin window that loads its XAML-defined content and then assigns a new
 * ProductDetailVM as its data context.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.ViewModels;

namespace PBOX.ProductMonitor.Views
{
   /// <summary>
   /// ProductDetailWnd.xaml 的交互逻辑
   /// </summary>
   public partial class ProductDetailWnd : UfcWindow
   {
      public ProductDetailWnd()
      {
         InitializeComponent();
         DataContext = new ProductDetailVM();
      }
   }
}
