/*
 * Detail window for one F112028_Info record: the two-argument constructor keeps the flag and sets
 * DataContext to a StockCodeDetailVM built from the record.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// StockCodeDetailWnd.xaml 的交互逻辑
    /// </summary>
    public partial class StockCodeDetailWnd
    {
        private bool v;

        /// <summary>
        /// This constructor only loads the XAML and sets no DataContext here.
        /// </summary>
        public StockCodeDetailWnd()
        {
            InitializeComponent();
        }
        public StockCodeDetailWnd(F112028_Info obj, bool v)
        {
            this.v = v;
            InitializeComponent();
            DataContext = new StockCodeDetailVM(obj);
        }
    }
}
