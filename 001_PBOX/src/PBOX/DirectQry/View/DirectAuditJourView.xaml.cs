/*
 * Code-behind for an audit journal view with four grids (stock, futures, strategy and basket) and
 * a detail panel beside the first three. The constructor builds the view model, gives it direct
 * references to the grid controls, and sets up each grid's default grouping columns. Switching
 * tabs resets that tab's detail panel and shows the grid's current row in it. Selecting a row
 * pushes it into the matching panel. Scrolling any grid to the bottom runs the view model's
 * next-page command.
 */
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.ViewModel;
using HSUCF.WPF.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using PBOX.UI.UserControls;

namespace PBOX.DirectQry.View
{
    /// <summary>
    /// DirectAuditJourView.xaml 的交互逻辑
    /// </summary>
    public partial class DirectAuditJourView : UserControl
    {
        /// <summary>
        /// The eight parameters go to the view model unchanged; the view keeps none of them itself.
        /// </summary>
        public DirectAuditJourView(int MenuId,F110002_Info SysArg,F360041_Info Ptarg,object list,ObservableCollection<F361502_Info> TradeUnit_Source,ObservableCollection<F361502_Info> FTradeUnit_Source, ObservableCollection<F361502_Info> STradeUnit_Source, ObservableCollection<F361502_Info> BasketTradeUnit_Source)
        {
            InitializeComponent();



            // The DataContext must be set first, because each following block casts it to
            // DirectAuditJourVM to hand over a grid control.
            this.DataContext = new DirectAuditJourVM(MenuId,SysArg,Ptarg,list,TradeUnit_Source,FTradeUnit_Source,STradeUnit_Source, BasketTradeUnit_Source);
            ((DirectAuditJourVM)this.DataContext).dgStkDirectJour = dgStkDirectJour;
            // Each grouping entry pairs a header shown to the user with a key. All four start
            // checked, so the grid opens grouped by every one of them.
            ObservableCollection<DataGridGroupModel> Item_Source_zqgrid = new ObservableCollection<DataGridGroupModel>();
            Item_Source_zqgrid.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            Item_Source_zqgrid.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            Item_Source_zqgrid.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            Item_Source_zqgrid.Add(new DataGridGroupModel() { Header = "证券代码", Key = "stock_code", IsChecked = true });
            dgStkDirectJour.DataGridGroupList = Item_Source_zqgrid;

            ((DirectAuditJourVM)this.DataContext).dgFuDirectJour = dgFuDirectJour;
            ObservableCollection<DataGridGroupModel> Item_Source_fugrid = new ObservableCollection<DataGridGroupModel>();
            Item_Source_fugrid.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            Item_Source_fugrid.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            Item_Source_fugrid.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            // The futures grid differs from the stock grid only in its fourth key, which is the
            // contract code instead of the security code.
            Item_Source_fugrid.Add(new DataGridGroupModel() { Header = "合约代码", Key = "melvinex_code", IsChecked = true });
            dgFuDirectJour.DataGridGroupList = Item_Source_fugrid;

            ((DirectAuditJourVM)this.DataContext).dgStrategyDirectJour = dgStrategyDirectJour;
            ObservableCollection<DataGridGroupModel> Item_Source_strategygrid = new ObservableCollection<DataGridGroupModel>();
            Item_Source_strategygrid.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            Item_Source_strategygrid.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            Item_Source_strategygrid.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            // The strategy grid's fourth key is the strategy number.
            Item_Source_strategygrid.Add(new DataGridGroupModel() { Header = "策略编号", Key = "strategy_no", IsChecked = true });
            dgStrategyDirectJour.DataGridGroupList = Item_Source_strategygrid;

            ((DirectAuditJourVM)this.DataContext).dgBasketDirectJour = dgBasketDirectJour;
            ObservableCollection<DataGridGroupModel> Item_Source_basketgrid = new ObservableCollection<DataGridGroupModel>();
            Item_Source_basketgrid.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            Item_Source_basketgrid.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            Item_Source_basketgrid.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            // The basket grid uses the same four keys as the stock grid.
            Item_Source_basketgrid.Add(new DataGridGroupModel() { Header = "证券代码", Key = "stock_code", IsChecked = true });
            dgBasketDirectJour.DataGridGroupList = Item_Source_basketgrid;
            // Only the stock panel is prepared at construction, which matches tab index 0 being
            // shown first.
            ShowData_stk();
        }
        private void HsDataGrid_GroupConfirmChanged(object sender, RoutedEventArgs e)
        {
        }

        private void HsTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a bubbling routed event, so row selections in the grids and
            // combo boxes inside the tabs also reach this handler. Checking OriginalSource keeps
            // those from resetting the detail panels.
            if (this.DataContext != null && e.OriginalSource is HsTabControl)
            {
                // Only indices 0 to 2 are handled; selecting the basket tab refreshes no panel.
                if (myTabControl.SelectedIndex == 0)//股票
                {
                    ShowData_stk();
                    if (dgStkDirectJour.SelectedItem != null)
                    {
                        stkDirectjour.TextSource = dgStkDirectJour.SelectedItem;
                    }
                    else
                    {
                        // Clearing the panel when the grid has no selection keeps it from showing
                        // a row left over from an earlier view.
                        stkDirectjour.TextSource = null;
                    }
                }
                else if (myTabControl.SelectedIndex == 1)//期货
                {
                    ShowData_fu();
                    if (dgFuDirectJour.SelectedItem != null)
                    {
                        fuDirectjour.TextSource = dgFuDirectJour.SelectedItem;
                    }
                    else
                    {
                        fuDirectjour.TextSource = null;
                    }
                }
                else if (myTabControl.SelectedIndex == 2)//策略
                {
                    ShowData_strategy();
                    if (dgStrategyDirectJour.SelectedItem != null)
                    {
                        StrategyDirectjour.TextSource = dgStrategyDirectJour.SelectedItem;
                    }
                    else
                    {
                        StrategyDirectjour.TextSource = null;
                    }
                }
            }

            // This runs for every SelectionChanged that reaches the handler, including those
            // raised by child controls, not only for tab switches.
            QueryComboBox.IsStartValidation = true;
        }
        /// <summary>
        /// Reports whether the viewport's bottom edge has reached the end of the content. For
        /// example, offset 399.6, viewport 200.2 and extent 600: the offset is non-zero, and
        /// Round(599.8) = 600 &gt;= Round(600) = 600, so it returns true.
        /// </summary>
        private bool IsScrollAtBottom(ScrollChangedEventArgs e)
        {
            bool flags = false;
            double verticalOffset = e.VerticalOffset;
            double viewportHeight = e.ViewportHeight;
            double extentHeight = e.ExtentHeight;
            // A zero offset always returns false. This covers the first layout and content that
            // fits in the viewport entirely (offset 0, viewport >= extent), so neither requests a
            // page.
            if (verticalOffset != 0)
            {
                // Compared rounded to whole pixels: a fractional offset that stops just short of
                // the extent still counts as the bottom, so the next page is requested.
                if (System.Math.Round(verticalOffset + viewportHeight) >= System.Math.Round(extentHeight))
                {
                    flags = true;
                }
                else
                {
                    flags = false;
                }
            }
            else
            {
                flags = false;
            }
            return flags;
        }

        /// <summary>
        /// All four scroll handlers run the same command with a null argument, so which grid's next
        /// page is loaded is up to the view model. Setting Handled stops this ScrollChanged from
        /// bubbling to outer scroll viewers.
        /// </summary>
        private void StkDirectJour_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Nothing happens when the selection becomes null, so the panel keeps the last selected
        /// row until the tab is switched again.
        /// </summary>
        private void StkDirectJour_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgStkDirectJour.SelectedItem != null)
            {
                stkDirectjour.TextSource = dgStkDirectJour.SelectedItem;
            }
        }

        private void FuDirectJour_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        private void FuDirectJour_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgFuDirectJour.SelectedItem != null)
            {
                fuDirectjour.TextSource = dgFuDirectJour.SelectedItem;
            }
        }
        private void StrategyDirectJour_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        private void StrategyDirectJour_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgStrategyDirectJour.SelectedItem != null)
            {
                StrategyDirectjour.TextSource = dgStrategyDirectJour.SelectedItem;
            }
        }

        /// <summary>
        /// The basket grid gets paging like the others but has no selection handler or detail panel
        /// in this class.
        /// </summary>
        private void dgBasketDirectJour_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Turns filtering on and assigns a new, empty display-field list each time. The tab
        /// handler calls this on every switch to stocks, so any field list set on the panel in the
        /// meantime is replaced.
        /// </summary>
        void ShowData_stk()
        {
            List<string> Item_Source = new List<string>();
            stkDirectjour.IsNeedFilter = true;
            stkDirectjour.DispalyFields = Item_Source;
        }
        /// <summary>
        /// Does the same as ShowData_stk for the futures panel.
        /// </summary>
        void ShowData_fu()
        {
            List<string> Item_Source = new List<string>();
            fuDirectjour.IsNeedFilter = true;
            fuDirectjour.DispalyFields = Item_Source;
        }

        /// <summary>
        /// Does the same as ShowData_stk for the strategy panel.
        /// </summary>
        void ShowData_strategy()
        {
            List<string> Item_Source = new List<string>();
            StrategyDirectjour.IsNeedFilter = true;
            StrategyDirectjour.DispalyFields = Item_Source;
        }
    }
}
