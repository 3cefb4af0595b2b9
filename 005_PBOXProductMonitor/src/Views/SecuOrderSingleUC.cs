/*
 * Code-behind for a plugin user control that only builds its XAML-defined content and sets no data
 * context.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;

namespace PBOX.ProductMonitor.Views
{
   /// <summary>
   /// SecuOrderSingleUC.xaml 的交互逻辑
   /// </summary>
   public partial class SecuOrderSingleUC : UfcUserControl
   {
      public SecuOrderSingleUC()
      {
         InitializeComponent();
      }
   }
}
