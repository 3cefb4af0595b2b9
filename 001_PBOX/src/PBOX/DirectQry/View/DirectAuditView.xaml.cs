/*
 * Sets up the direct-query audit screen: the constructor builds a DirectAuditVM from its
 * arguments, makes it the DataContext, hands it four data grids and gives each grid its own
 * four-level grouping list. Handlers then keep the detail panels on the stock, futures and
 * strategy tabs pointed at the selected grid row. Whenever any grid is scrolled to the bottom, the
 * handlers run the view model's btnNextClickCommand. Every handler casts DataContext back to
 * DirectAuditVM, so the DataContext set in the constructor must stay a DirectAuditVM.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using PBOX.DirectQry.View;
using PBOX.DirectQry.ViewModel;
using System.Collections.ObjectModel;
using PBOX.DirectQry.Sdk.Model;
using HSUCF.WPF.Controls;

namespace PBOX.DirectQry.View
{
    /// <summary>
    /// DirectAuditView.xaml 的交互逻辑
    /// </summary>
    public partial class DirectAuditView : UserControl
    {
        public DirectAuditView(int MenuId,F110002_Info SysArg, F360041_Info Ptarg, object list,
            ObservableCollection<F361502_Info> TradeUnit_Source,
            ObservableCollection<F361502_Info> FTradeUnit_Source,
            ObservableCollection<F361502_Info> STradeUnit_Source,
            ObservableCollection<F361502_Info> BasketTradeUnit_Source)
        {
            // This call must come first, because the named grids and panels used below are created
            // by it and are null until it runs.
            InitializeComponent();
           
            // All constructor arguments are passed unchanged to the view model; this view does not
            // read them itself.
            this.DataContext = new DirectAuditVM(MenuId, SysArg, Ptarg, list, TradeUnit_Source, FTradeUnit_Source, STradeUnit_Source, BasketTradeUnit_Source);

            ((DirectAuditVM)this.DataContext).dgStkDirect = dgStkDirect;
            //分组
            ObservableCollection<DataGridGroupModel> groupList = new ObservableCollection<DataGridGroupModel>();
            // Each entry pairs a shown header with the row field named in Key, and all of them
            // start checked; the stock grid groups by trade unit, exchange type, buy/sell
            // direction and stock code.
            groupList.Add(new DataGridGroupModel()
            {
                Header = "交易单元",
                Key = "trade_unit",
                IsChecked = true
            });
            groupList.Add(new DataGridGroupModel()
            {
                Header = "交易类别",
                Key = "exchange_type",
                IsChecked = true
            });
            groupList.Add(new DataGridGroupModel()
            {
                Header = "买卖方向",
                Key = "entrust_bs",
                IsChecked = true
            });
            groupList.Add(new DataGridGroupModel()
            {
                Header = "证券代码",
                Key = "stock_code",
                IsChecked = true
            });
            dgStkDirect.DataGridGroupList = groupList;

            ((DirectAuditVM)this.DataContext).dgFuDirect = dgFuDirect;//分组
            // The futures list repeats the first three levels of the stock list in a separate
            // collection, so the two grids never share one list instance.
            ObservableCollection<DataGridGroupModel> groupFuList = new ObservableCollection<DataGridGroupModel>();
            groupFuList.Add(new DataGridGroupModel()
            {
                Header = "交易单元",
                Key = "trade_unit",
                IsChecked = true
            });
            groupFuList.Add(new DataGridGroupModel()
            {
                Header = "交易类别",
                Key = "exchange_type",
                IsChecked = true
            });
            groupFuList.Add(new DataGridGroupModel()
            {
                Header = "买卖方向",
                Key = "entrust_bs",
                IsChecked = true
            });
            // Futures rows carry a contract code instead of a stock code, so the innermost level
            // is melvinex_code.
            groupFuList.Add(new DataGridGroupModel()
            {
                Header = "合约代码",
                Key = "melvinex_code",
                IsChecked = true
            });
            dgFuDirect.DataGridGroupList = groupFuList;

            ((DirectAuditVM)this.DataContext).dgStrategyDirect = dgStrategyDirect;
            //分组
            ObservableCollection<DataGridGroupModel> strategy = new ObservableCollection<DataGridGroupModel>();
            // The strategy grid keeps the same first three levels and ends with strategy_no.
            strategy.Add(new DataGridGroupModel()
            {
                Header = "交易单元",
                Key = "trade_unit",
                IsChecked = true
            });
            strategy.Add(new DataGridGroupModel()
            {
                Header = "交易类别",
                Key = "exchange_type",
                IsChecked = true
            });
            strategy.Add(new DataGridGroupModel()
            {
                Header = "买卖方向",
                Key = "entrust_bs",
                IsChecked = true
            });
            strategy.Add(new DataGridGroupModel()
            {
                Header = "策略编号",
                Key = "strategy_no",
                IsChecked = true
            });
            dgStrategyDirect.DataGridGroupList = strategy;

            ((DirectAuditVM)this.DataContext).dgBasketDirectJour = dgBasketDirectJour;
            //分组
            ObservableCollection<DataGridGroupModel> basketJour = new ObservableCollection<DataGridGroupModel>();

            // The basket journal uses the same four keys as the stock grid, but in a new
            // collection that belongs only to this grid.
            basketJour.Add(new DataGridGroupModel()
            {
                Header = "交易单元",
                Key = "trade_unit",
                IsChecked = true
            });
            basketJour.Add(new DataGridGroupModel()
            {
                Header = "交易类别",
                Key = "exchange_type",
                IsChecked = true
            });
            basketJour.Add(new DataGridGroupModel()
            {
                Header = "买卖方向",
                Key = "entrust_bs",
                IsChecked = true
            });
            basketJour.Add(new DataGridGroupModel()
            {
                Header = "证券代码",
                Key = "stock_code",
                IsChecked = true
            });
            dgBasketDirectJour.DataGridGroupList = basketJour;

            // Only the stock panel is set up here; the futures and strategy panels are set up the
            // first time their tab is selected.
            this.ShowData_stk();
        }

        //选择表头
        private void HsTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a routed event, so row selections in the inner grids bubble up
            // to this handler; checking OriginalSource keeps those from re-running the tab logic.
            if (this.DataContext != null && (e.OriginalSource) is HsTabControl)
            {
                // Index 0 is stocks, 1 is futures and 2 is strategy; any other index only turns on
                // validation below.
                if (myTabControl.SelectedIndex == 0)
                {
                    this.ShowData_stk();
                    if (dgStkDirect.SelectedItem != null)
                    {
                        stkDirect.TextSource = dgStkDirect.SelectedItem;
                    }
                    else
                    {
                        // Clearing the panel when nothing is selected stops it showing a row left
                        // over from an earlier visit to the tab.
                        stkDirect.TextSource = null;
                    }
                }
                else if (myTabControl.SelectedIndex == 1)
                {
                    this.ShowData_melvinex();
                    if (dgFuDirect.SelectedItem != null)
                    {
                        fuDirect.TextSource = dgFuDirect.SelectedItem;
                    }
                    else
                    {
                        fuDirect.TextSource = null;
                    }
                }
                else if (myTabControl.SelectedIndex == 2)
                {
                    this.ShowData_strategy();
                    if (dgStrategyDirect.SelectedItem != null)
                    {
                        StrategyDirect.TextSource = dgStrategyDirect.SelectedItem;
                    }
                    else
                    {
                        StrategyDirect.TextSource = null;
                    }
                }
            }
            // This runs for every SelectionChanged that reaches the handler, including bubbled
            // ones and those that arrive while DataContext is null.
            this.QueryComboBox.IsStartValidation = true;
           
        }
        #region 创建滚动条对象
        /// <summary>
        /// Example: VerticalOffset 600, ViewportHeight 400.4 and ExtentHeight 1000.2 give
        /// Round(1000.4) = 1000 &gt;= Round(1000.2) = 1000, so the result is true.
        /// </summary>
        private bool IsScrollAtBottom(ScrollChangedEventArgs e)
        {
            bool isHits = false;
            //当前窗体顶部的偏移量
            double vo = e.VerticalOffset;//处于顶部的时候vo为0
            //可视区域的高度
            double vh = e.ViewportHeight;
            //内容高度
            double eh = e.ExtentHeight;
            // At offset 0 the result is always false, so a list shorter than its viewport never
            // asks for another page, and neither does an event raised at the top.
            if (vo != 0)
            {
                // Offset plus viewport and the extent are compared rounded to whole pixels, so a
                // fractional offset at the bottom still counts as the bottom.
                if (System.Math.Round(vo + vh) >= System.Math.Round(eh))
                {
                    isHits = true;
                }
                else
                {
                    isHits = false;
                }
            }
            else
            {
                isHits = false;
            }

            return isHits;
        }


        /// <summary>
        /// Marking the event handled stops ScrollChanged from bubbling on, so an outer handler does
        /// not request the same page a second time.
        /// </summary>
        private void StkDirect_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The panel is updated only when a row is selected, so clearing the selection leaves the
        /// last row shown.
        /// </summary>
        private void StkDirect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgStkDirect.SelectedItem != null)
            {
                stkDirect.TextSource = dgStkDirect.SelectedItem;
            }
        }

        /// <summary>
        /// Works like the stock handler and runs the same next-page command on the shared view
        /// model.
        /// </summary>
        private void FuDirect_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// As with the stock grid, a cleared selection leaves the previous futures row in the
        /// panel.
        /// </summary>
        private void FuDirect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgFuDirect.SelectedItem != null)
            {
                fuDirect.TextSource = dgFuDirect.SelectedItem;
            }
        }

        /// <summary>
        /// Uses the same next-page command as the stock and futures grids.
        /// </summary>
        private void StrategyDirect_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Keeps the strategy panel on the selected strategy row and ignores a cleared selection.
        /// </summary>
        private void StrategyDirect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgStrategyDirect.SelectedItem != null)
            {
                StrategyDirect.TextSource = dgStrategyDirect.SelectedItem;
            }
        }

        private void HsDataGrid_GroupConfirmChanged(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region 显示数据
        /// <summary>
        /// Each call turns filtering on and assigns a new empty field list, replacing any list set
        /// on an earlier visit to the tab.
        /// </summary>
        private void ShowData_stk()
        {
            List<string> fields = new List<string>();

            this.stkDirect.IsNeedFilter = true;
            this.stkDirect.DispalyFields = fields;

        }


        /// <summary>
        /// Same setup as the stock panel, applied to the futures panel each time tab 1 is selected.
        /// </summary>
        private void ShowData_melvinex()
        {
            List<string> fields = new List<string>();

            this.fuDirect.IsNeedFilter = true;
            this.fuDirect.DispalyFields = fields;

        }

        /// <summary>
        /// Same setup again for the strategy panel, run each time tab 2 is selected.
        /// </summary>
        private void ShowData_strategy()
        {
            List<string> fields = new List<string>();

            this.StrategyDirect.IsNeedFilter = true;
            this.StrategyDirect.DispalyFields = fields;

        }

        //篮子成交流水
        private void dgBasketDirectJour_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The basket journal grid only has paging; no selection handler or detail panel is
            // wired to it here.
            if (IsScrollAtBottom(e))
            {
                ((DirectAuditVM)this.DataContext).btnNextClickCommand.Execute(null);
                e.Handled = true;
            }
        }
        #endregion
    }
}
