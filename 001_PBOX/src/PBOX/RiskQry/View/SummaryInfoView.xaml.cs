/*
 * Builds the columns of a summary grid window from a list of group-by choices. Both constructors
 * load the XAML and set a fresh SummaryInfoVM as DataContext. The second one then picks a branch
 * by FunctionId and walks grpList, turning each ticked entry whose Key that branch knows into a
 * DataGridColumnModel. It appends two fixed totals columns and passes the list to
 * UIHandle.CreateDataGridColumn for dataGrid01. The branches differ only in the fourth Key they
 * accept and in which amount column closes the list.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using PBOX.Domain;
using PBOX.RiskQry.ViewModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using PBOX.Domain.Models;

namespace PBOX.RiskQry.View {
    /// <summary>
    /// SummaryInfoView.xaml 的交互逻辑
    /// </summary>
    public partial class SummaryInfoView : HsWindow {
        /// <summary>
        /// This constructor builds no column list, so dataGrid01 gets no summary columns; only the
        /// overloaded constructor calls CreateDataGridColumn.
        /// </summary>
        public SummaryInfoView() {
            this.InitializeComponent();
            this.DataContext = new SummaryInfoVM();
        }
        /// <summary>
        /// Column order follows grpList order: ticked entries are added as they are met, so
        /// reordering grpList reorders the grouping columns. Header gives the visible title and Key
        /// picks the binding. An entry adds nothing if its IsChecked is anything but true or if the
        /// branch does not list its Key. Duplicate ticked keys add duplicate columns.
        /// </summary>
        public SummaryInfoView(int FunctionId, ObservableCollection<DataGridGroupModel> grpList) {
            this.InitializeComponent();
            // The view model is created here rather than passed in, and FunctionId is not handed
            // to it; FunctionId only affects which columns are built below.
            this.DataContext = new SummaryInfoVM();
            //2：汇总类型首次加载界面
            ObservableCollection<DataGridColumnModel> sumColList = new ObservableCollection<DataGridColumnModel>();
            

            // FunctionId is matched by exact value against a fixed set of query ids, and an id not
            // listed here falls through every branch. Supporting a new query means adding a
            // branch; otherwise that query gets no summary columns.
            if (FunctionId == 361538) {// 市场风险——股票承销分仓汇总查询
                    // Example: grpList = [trade_unit ticked, exchange_type not ticked, stock_code
                    // ticked, strategy_no ticked] yields TradeUnit and StockCode here, because
                    // this branch does not know strategy_no. RowCount and EntrustAmount follow,
                    // for four columns in total.
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            // Keys are compared as exact, case-sensitive snake_case strings, while
                            // ColumnBinding carries the PascalCase property name. A Key spelt
                            // differently from these literals is silently ignored.
                            if (grpList[i].Key == "trade_unit")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "stock_code")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "StockCode" }); 
                        }
                    }
                    // The totals columns are added whether or not any grouping entry was ticked,
                    // so an all-unticked or empty grpList still gives exactly these two columns.
                    // Their headers are fixed Chinese text rather than headers taken from grpList.
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "委托数量", ColumnBinding = "EntrustAmount" });
             }
             else if (FunctionId == 361539) {// 市场风险——交易异动查询
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "stock_code")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "StockCode" });
                        }
                    }
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "委托数量", ColumnBinding = "EntrustAmount" });
             }
            else if (FunctionId == 361570) {// 市场风险——融资买入查询
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "stock_code")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "StockCode" });
                        }
                    }
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "委托数量", ColumnBinding = "EntrustAmount" });
             }
            else if (FunctionId == 361571) {// 市场风险——融券卖出查询
                    // This branch groups by melvinex_code instead of stock_code. A ticked stock_code
                    // entry adds no column here.
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "melvinex_code")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "MelvinexCode" });
                        }
                    }
                    // The totals columns are the same pair used by the stock_code branches.
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "委托数量", ColumnBinding = "EntrustAmount" });
             }
             else if (FunctionId == 361572) {// 担保品风险——上市融资买入融券卖出查询
                    // Uses the same keys as 361571: melvinex_code is accepted and stock_code is not.
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "melvinex_code")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "MelvinexCode" });    
                         }
                    }
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "委托数量", ColumnBinding = "EntrustAmount" });
             }
            else if (FunctionId == 361573) {    // 场外期权 —— 担保品查询
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "melvinex_code")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "MelvinexCode" });
                        }
                    }

                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "委托数量", ColumnBinding = "EntrustAmount" });
            }
            else if (FunctionId == 361585) {// 场外期权 ——  买入看跌期权查询
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")    
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "strategy_no")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "StrategyNo" });   
                        }
                    }
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    // The second totals column binds to ReportAmount under its own header, so the
                    // totals for these three ids use ReportAmount rather than EntrustAmount.
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "申报数量", ColumnBinding = "ReportAmount" });
             }
            else if (FunctionId == 361586) {   // 场外期权 ——    买入看涨期权查询
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "strategy_no")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "StrategyNo" });   
                        }
                    }
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "申报数量", ColumnBinding = "ReportAmount" });
             }
             else if (FunctionId == 361587) {// 场外期权 —— 卖出平仓查询
                    for (int i = 0; i < grpList.Count; i++) {
                        if (grpList[i].IsChecked == true) {
                            if (grpList[i].Key == "trade_unit")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "TradeUnit" });
                            else if (grpList[i].Key == "exchange_type")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "ExchangeType" });
                            else if (grpList[i].Key == "entrust_bs")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "EntrustBs" });
                            else if (grpList[i].Key == "strategy_no")
                                sumColList.Add(new DataGridColumnModel() { ColumnHeader = grpList[i].Header, ColumnBinding = "StrategyNo" }); 
                        }
                    }
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "记录数", ColumnBinding = "RowCount" });
                    sumColList.Add(new DataGridColumnModel() { ColumnHeader = "申报数量", ColumnBinding = "ReportAmount" });
             }


            // Runs once for every FunctionId, after whichever branch matched, so the grid is
            // configured even when sumColList is empty. The grid, the collected columns and the
            // string PboxDataGrid03 are passed to the helper as they stand.
            UIHandle.CreateDataGridColumn(this.dataGrid01, sumColList, "PboxDataGrid03");  // 汇总类型列
        }
        
    }
}
