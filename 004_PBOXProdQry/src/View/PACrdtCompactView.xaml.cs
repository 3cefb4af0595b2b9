/*
 * Code-behind for a WPF control that pairs the Prod_CompactInfo grid with the txtContent detail
 * control. The constructor builds a PACrdtCompactVM from its arguments. The grid's selected row is
 * copied into the detail control. Scrolling to the very bottom of the grid runs the view model's
 * MoreCommand.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;
using System.Windows.Controls;
using System.Windows;

namespace PBOX.ProdQry.View
{
    public partial class PACrdtCompactView : UserControl
    {
        public PACrdtCompactView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            // InitializeComponent has to run first, because it creates txtContent and the grid
            // that ShowData and the handlers use.
            InitializeComponent();
            // The scroll handler casts DataContext back to PACrdtCompactVM, so assigning any other
            // type here would make that cast throw.
            DataContext = new PACrdtCompactVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
            ShowData();
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection is cleared, the detail control gets a new empty object instead of
            // null.
            if (Prod_CompactInfo.SelectedItem != null)
                this.txtContent.TextSource = this.Prod_CompactInfo.SelectedItem;
            else
                this.txtContent.TextSource = new object();
        }

        private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((PACrdtCompactVM)this.DataContext).MoreCommand.Execute(null);
                e.Handled = true;
            }
        }

        private bool IsScrollAtBottom(ScrollChangedEventArgs e)
        {
            bool isAtBottom = false;

            double verticalOffset = e.VerticalOffset;
            double viewportHeight = e.ViewportHeight;
            double extentHeight = e.ExtentHeight;

            // At offset 0 the result is false even when every row already fits, so an unscrolled
            // grid never asks for more rows.
            if (verticalOffset != 0)
            {
                double temp = verticalOffset + viewportHeight;
                // The sum must match the extent exactly: offset 300 plus viewport 200 against an
                // extent of 500 is true, but against 500.5 it is false.
                if (temp == extentHeight)
                    isAtBottom = true;
                else
                    isAtBottom = false;
            }
            else
                isAtBottom = false;

            return isAtBottom;
        }
        #region 界面控制

        private void ShowData()
        {
            List<string> strFocus = new List<string>();
            // Filtering is turned on, and the twelve labels added below become the fields the
            // detail control displays.
            this.txtContent.IsNeedFilter = true;
            strFocus.Add("成交手续费金额");
            strFocus.Add("期初合约金额");
            strFocus.Add("期初合约数量");
            strFocus.Add("期初合约交易手续费");
            strFocus.Add("已还利息");
            strFocus.Add("记息开始日期");
            strFocus.Add("延迟计息天数");
            strFocus.Add("年利率(%)");
            strFocus.Add("保证金比率(%)");
            strFocus.Add("合约利息积数");
            strFocus.Add("合约利息金额");
            strFocus.Add("归还日期");

           this.txtContent.DispalyFields = strFocus;
        }

        #endregion
    }
}
