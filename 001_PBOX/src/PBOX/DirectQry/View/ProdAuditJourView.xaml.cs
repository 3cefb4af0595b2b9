/*
 * Builds a tabbed view of four journal grids (stock, futures, strategy and basket), all backed by
 * one ProdAuditJourVM created in the constructor. The constructor gives the view model references
 * to the grids and sets each grid's grouping options. Switching tabs reapplies the tab's text
 * panel settings and copies the grid's selected row into that panel; changing a grid's selection
 * also copies the row into the panel. When IsScrollAtBottom reports the bottom, the scroll
 * handlers run the view model's btnNextClickCommand. Every scroll handler casts DataContext to the
 * view model, so the view model must be in place before those events fire.
 */
using HSUCF.WPF.Controls;
using PBOX.DirectQry.Sdk.Model;
using PBOX.UI.UserControls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PBOX.DirectQry.View
{
    /// <summary>
    /// ProdAuditJourView.xaml 的交互逻辑
    /// </summary>
    public partial class ProdAuditJourView : UserControl
    {
        /// <summary>
        /// Menu identifier received by the constructor; the same value is also passed to the view
        /// model.
        /// </summary>
        private int _MenuId = 0;

        public ProdAuditJourView(
            int menuid,
            F110002_Info SysArg,
            F360041_Info Ptarg,
            object list,
            ObservableCollection<F361502_Info> TradeUnit_Source,
            ObservableCollection<F361502_Info> FTradeUnit_Source,
            ObservableCollection<F361502_Info> StrategyTradeUnit_Source,
            ObservableCollection<F361502_Info> BasketTradeUnit_Source)
        {
            this._MenuId = menuid;
            // Must run before any named control is used, because it creates dgStkDirectJour, the
            // other grids and the text panels; the assignments below would otherwise hit null.
            InitializeComponent();
            
            
            // The view model must be created first, because each following block casts DataContext
            // to ProdAuditJourVM. The four trade-unit collections are passed on in the order they
            // arrive: stock, futures, strategy, basket.
            this.DataContext = new PBOX.DirectQry.ViewModel.ProdAuditJourVM(menuid, SysArg, Ptarg, list, TradeUnit_Source,FTradeUnit_Source,StrategyTradeUnit_Source,BasketTradeUnit_Source);
           

            ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).dgStkDirectJour = this.dgStkDirectJour;
            // Each Key is a field name of the row model the grid shows. The stock and basket tabs
            // group by stock_code, futures by melvinex_code and strategy by strategy_no. All four
            // groupings start out checked.
            ObservableCollection<DataGridGroupModel> datagroups = new ObservableCollection<DataGridGroupModel>();
            datagroups.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            datagroups.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            datagroups.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            datagroups.Add(new DataGridGroupModel() { Header = "证券代码", Key = "stock_code", IsChecked = true });
            // Each grid receives its own collection and its own model instances, so changing one
            // entry's IsChecked is not shared with another grid.
            this.dgStkDirectJour.DataGridGroupList = datagroups;

            ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).dgFuDirectJour = this.dgFuDirectJour;
            ObservableCollection<DataGridGroupModel> datagroups2 = new ObservableCollection<DataGridGroupModel>();
            datagroups2.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            datagroups2.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            datagroups2.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            datagroups2.Add(new DataGridGroupModel() { Header = "合约代码", Key = "melvinex_code", IsChecked = true });
            this.dgFuDirectJour.DataGridGroupList = datagroups2;

            ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).dgStrategyDirectJour = this.dgStrategyDirectJour;
            ObservableCollection<DataGridGroupModel> datagroups3 = new ObservableCollection<DataGridGroupModel>();
            datagroups3.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            datagroups3.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            datagroups3.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            datagroups3.Add(new DataGridGroupModel() { Header = "策略编号", Key = "strategy_no", IsChecked = true });
            this.dgStrategyDirectJour.DataGridGroupList = datagroups3;

            ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).dgBasketDirectJour = this.dgBasketDirectJour;
            ObservableCollection<DataGridGroupModel> datagroups4 = new ObservableCollection<DataGridGroupModel>();
            datagroups4.Add(new DataGridGroupModel() { Header = "交易单元", Key = "trade_unit", IsChecked = true });
            datagroups4.Add(new DataGridGroupModel() { Header = "交易类别", Key = "exchange_type", IsChecked = true });
            datagroups4.Add(new DataGridGroupModel() { Header = "买卖方向", Key = "entrust_bs", IsChecked = true });
            datagroups4.Add(new DataGridGroupModel() { Header = "证券代码", Key = "stock_code", IsChecked = true });
            this.dgBasketDirectJour.DataGridGroupList = datagroups4;

            // Only the stock tab's text panel is prepared at load; the other panels are prepared
            // when their tab is selected in HsTabControl_SelectionChanged.
            ShowData_stk();
        }

        private void HsDataGrid_GroupConfirmChanged(object sender, RoutedEventArgs e)
        {
            
        }


        #region  事件

        private void HsTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.DataContext != null)
            {
                // SelectionChanged bubbles up from selectors inside the tabs, such as the grids.
                // This check limits the refresh to changes of the tab control itself; otherwise a
                // row selection would re-run the tab logic.
                if (e.OriginalSource is HsTabControl)
                {
                    // Each branch reapplies the tab's display settings and then syncs its text
                    // panel with the grid's current row. When no row is selected it sets the panel
                    // to null, so the panel does not keep showing an older row.
                    if (this.myTabControl.SelectedIndex == 0)//普通指令
                    {
                        ShowData_stk();
                        if (dgStkDirectJour.SelectedItem != null)
                        {
                            this.stkDirect.TextSource = this.dgStkDirectJour.SelectedItem;
                        }
                        else
                        {
                            this.stkDirect.TextSource = null;
                        }
                    }
                    else if (this.myTabControl.SelectedIndex == 1)//期货指令
                    {
                        ShowData_melvinex();
                        if (dgFuDirectJour.SelectedItem != null)
                        {
                            this.fuDirect.TextSource = this.dgFuDirectJour.SelectedItem;
                        }
                        else
                        {
                            this.fuDirect.TextSource = null;
                        }
                    }
                    else if (this.myTabControl.SelectedIndex == 2)//策略指令
                    {
                        ShowData_strategy();
                        if (dgStrategyDirectJour.SelectedItem != null)
                        {
                            this.strategyDirect.TextSource = this.dgStrategyDirectJour.SelectedItem;
                        }
                        else
                        {
                            this.strategyDirect.TextSource = null;
                        }
                    }
                }
            }
            // Runs for every SelectionChanged that reaches this handler, including events bubbled
            // from inner controls and events raised while DataContext is null.
            this.QueryComboBox.IsStartValidation = true;
        }


        

        //是否滚动到底了
        private bool IsScrollAtBottom(ScrollChangedEventArgs e)
        {
            bool IsBottom = false;
            double a = e.VerticalOffset;
            double b = e.ViewportHeight;
            double c = e.ExtentHeight;
            // A zero offset counts as the top and returns false, even when the whole extent fits
            // inside the viewport, so a grid too short to scroll never reports the bottom.
            if (a != 0)
            {
                // The bottom is reached when offset plus viewport, rounded to whole pixels, reaches
                // the rounded extent, e.g. offset 400, viewport 200, extent 600 gives true.
                if (System.Math.Round(a + b) >= System.Math.Round(c))
                {
                    IsBottom = true;
                }
                else
                {
                    IsBottom = false;
                }
            }
            else
            {
                IsBottom = false;
                //到顶了
            }
            return IsBottom;
        }

        #region 普通成交查询

        private void StkDirect_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Marking the event handled stops the ScrollChanged routed event from travelling
            // further up the tree. The command runs again for each further scroll event that still
            // reports the bottom.
            if (IsScrollAtBottom(e))
            {
                ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        private void StkDirect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Unlike the tab handler, this leaves the panel's previous TextSource in place when
            // the selection is cleared.
            if (dgStkDirectJour.SelectedItem != null)
            {
                this.stkDirect.TextSource = this.dgStkDirectJour.SelectedItem;
            }
        }

        #endregion

        #region 期货成交查询

        private void FuDirect_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Same pattern as StkDirect_ScrollChanged; the shared btnNextClickCommand runs
            // whichever grid reached the bottom.
            if (IsScrollAtBottom(e))
            {
                ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        private void FuDirect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection leaves the last row shown in fuDirect.
            if (dgFuDirectJour.SelectedItem != null)
            {
                this.fuDirect.TextSource = this.dgFuDirectJour.SelectedItem;
            }
        }

        #endregion

        #region 策略成交查询

        private void StrategyDirect_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Same bottom check and shared command as the stock and futures grids.
            if (IsScrollAtBottom(e))
            {
                ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        private void StrategyDirect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // As with the other grids, a cleared selection keeps the previous TextSource.
            if (dgStrategyDirectJour.SelectedItem != null)
            {
                this.strategyDirect.TextSource = this.dgStrategyDirectJour.SelectedItem;
            }
        }

        #endregion

        #endregion

        #region 列表值转中文

        /// <summary>
        /// 普通指令查询列表字段转换
        /// </summary>
        private void ShowData_stk()
        {
            // A new empty list is assigned on each call, so every time the stock tab is shown,
            // whatever display fields stkDirect held before are replaced by an empty list.
            List<string> list = new List<string>();
            stkDirect.IsNeedFilter = true;
            stkDirect.DispalyFields = list;
        }

        /// <summary>
        /// 期货指令查询列表字段转换
        /// </summary>
        private void ShowData_melvinex()
        {
            // Same as ShowData_stk, applied to the futures text panel fuDirect.
            List<string> list = new List<string>();
            fuDirect.IsNeedFilter = true;
            fuDirect.DispalyFields = list;
        }


        /// <summary>
        /// 策略查询列表字段转换
        /// </summary>
        private void ShowData_strategy()
        {
            // Same as ShowData_stk, applied to the strategy text panel strategyDirect.
            List<string> list = new List<string>();
            strategyDirect.IsNeedFilter = true;
            strategyDirect.DispalyFields = list;
        }
        #endregion

        private void dgBasketDirectJour_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The basket grid runs the same btnNextClickCommand as the other three grids when it
            // is scrolled to the bottom.
            if (IsScrollAtBottom(e))
            {
                ((PBOX.DirectQry.ViewModel.ProdAuditJourVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

    }
}
