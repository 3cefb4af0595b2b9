/*
 * Code-behind for a plugin user control that only builds its XAML-defined content and sets no data
 * context here.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.Models.Order;
using PBOX.ProductMonitor.ViewModels;

namespace PBOX.ProductMonitor.UserControls
{
   /// <summary>
   /// SecuOrderUC.xaml 的交互逻辑
   /// </summary>
   public partial class SecuOrderUC : UfcUserControl
   {
      public SecuOrderUC()
      {
         InitializeComponent();
      }
   }
}
