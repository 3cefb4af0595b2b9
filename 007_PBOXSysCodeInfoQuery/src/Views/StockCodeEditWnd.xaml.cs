/*
 * Editing window code-behind that passes its constructor argument and its own Close method to a
 * new StockCodeEditVM.
 */
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;


namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// StockCodeEditWnd.xaml 的交互逻辑
    /// </summary>
    public partial class StockCodeEditWnd : UfcWindow
    {
        public StockCodeEditWnd(object obj)
        {
            InitializeComponent();

            // Passing Close as a delegate lets the view model shut this window without holding a
            // reference to the view.
            DataContext = new StockCodeEditVM(obj, this.Close);
        }
    }
}
