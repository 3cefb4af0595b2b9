/*
 * Loads a full list of stock-code records in pages, shows them under a two-level menu of exchange
 * types and stock types, and supports text search, add, edit and delete. On load, a position
 * request returns a list of position strings, and each string triggers a page request. The pages
 * collect in F112028_List and are published as F112028_InfoList once every page has been counted
 * in. Selecting a menu node filters the full list, or the search results when SearchKey is
 * non-blank, into F112028_InfoShow, the rows the grid shows. Edits and deletes store the touched
 * exchange type, stock type and code in private fields so a later load or refresh can reselect
 * them, and those fields are cleared after use.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.Domain.Models;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Sdk.Response;
using PBOX.SysCodeInfoQuery.Services.StockCodeInfo;
using PBOX.SysCodeInfoQuery.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 证券代码查询ViewModel
    /// </summary>
    public class StockCodeVM : UfcViewModel
    {
        #region 字段与属性
        /// <summary>
        /// 日常代码交易所类型
        /// </summary>
        private string _exchangeType;

        /// <summary>
        /// 日常代码股票类型
        /// </summary>
        private string _stockType;

        /// <summary>
        /// 日常代码证券代码
        /// </summary>
        private string _stockCode;

        /// <summary>
        /// 证券名称
        /// </summary>
        private string _stockName;

        /// <summary>
        /// 冻结代码
        /// </summary>
        private string _frozenCode;

        /// <summary>
        /// 相关代码
        /// </summary>
        private string _relativeCode;

        /// <summary>
        /// 证券状态
        /// </summary>
        private char _stkcodeStatus = ' ';

        /// <summary>
        /// 股票类型列表
        /// </summary>
        private ObservableCollection<NameValue> _stockTypeList = new ObservableCollection<NameValue>();

        /// <summary>
        /// 交易所类型-》股票类型字典
        /// </summary>
        private Dictionary<string, List<NameValue>> _exchTypeToSktype = new Dictionary<string, List<NameValue>>();

        /// <summary>
        /// 代码列表表格
        /// </summary>
        HsDataGrid dataGrid;

        /// <summary>
        /// 按钮新增绑定参赛
        /// </summary>
        private StockCodeModel stockCode_InfoShow;

        /// <summary>
        /// 查询请求结果
        /// </summary>
        private List<F112028_Info> F112028_List;

        /// <summary>
        /// 已返回的位置查询数
        /// </summary>
        private int positionNo;

        /// <summary>
        /// 数据是否已加载完成
        /// </summary>
        private bool IsLoadedDate;

        /// <summary>
        /// 交易所类型过滤
        /// </summary>
        private string[] filter;

        /// <summary>
        /// 查看位置查询请求结果
        /// </summary>
        public ObservableCollection<F112028_Info> F112028_InfoList
        {
            // The complete loaded list. It is set when the last page arrives in StkCodeReq and
            // rebuilt from F112028_List after an add. A delete removes the row from both lists,
            // which keeps them in step.
            get { return GetValue(() => F112028_InfoList); }
            set { SetValue(() => F112028_InfoList, value); }
        }

        /// <summary>
        /// 位置字符串查询结果
        /// </summary>
        public ObservableCollection<F112573_Info> F112573_InfoList
        {
            get { return GetValue(() => F112573_InfoList); }
            set { SetValue(() => F112573_InfoList, value); }
        }

        /// <summary>
        /// 查看位置查询
        /// </summary>
        public ObservableCollection<F112572_Info> F112572_InfoList
        {
            // Position strings returned by the first load request. Their Count is the number of
            // page replies StkCodeReq waits for before it publishes the full list.
            get { return GetValue(() => F112572_InfoList); }
            set { SetValue(() => F112572_InfoList, value); }
        }

        /// <summary>
        /// 查看详情Obj
        /// </summary>
        public ObservableObject F112028_Window
        {
            get { return GetValue(() => F112028_Window); }
            set { SetValue(() => F112028_Window, value); }
        }

        /// <summary>
        /// 交易所代码总行数
        /// </summary>
        public ObservableCollection<F112028_Info> F112020_InfoList
        {
            get { return GetValue(() => F112020_InfoList); }
            set { SetValue(() => F112020_InfoList, value); }
        }

        /// <summary>
        /// 标题名称
        /// </summary>
        public string TitleName
        {
            // Set to the Name of the selected stock-type node. It is empty or null when a search
            // finds nothing or the exchange has no stock types.
            get { return GetValue(() => TitleName); }
            set { SetValue(() => TitleName, value); }
        }

        /// <summary>
        /// 加载条
        /// </summary>
        public Visibility IsLoading
        {
            // Visible from the start of PostionStrReq until every page has arrived or a request
            // fails.
            get { return GetValue(() => IsLoading); }
            set { SetValue(() => IsLoading, value); }
        }

        #endregion

        /// <summary>
        /// 查询框
        /// </summary>
        public string SearchKey
        {
            get
            {
                return GetValue(() => SearchKey);
            }
            set
            {
                // Each assignment is also copied to the parent's MainSearchKey, which
                // UserControlLoadedAction reads back when the control loads again. Parent must be
                // a CodeArgSetVM or the cast throws.
                SetValue(() => SearchKey, value);
                ((CodeArgSetVM)Parent).MainSearchKey = value;
            }
        }

        /// <summary>
        /// 股票代码查询明细
        /// </summary>
        public ObservableCollection<F112028_Info> F112028_InfoShow
        {
            // The rows the grid shows. SearchStockActionType narrows the full list or the search
            // results to one exchange type and one stock type to produce them.
            get { return GetValue(() => F112028_InfoShow); }
            set
            {
                SetValue(() => F112028_InfoShow, value);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        void SearchData()
        {
            // Does nothing until the full list holds rows. After loading, a blank key resets the
            // view through SearchRefresh. Otherwise the full list is searched, the exchange menu
            // is rebuilt from the exchanges found in the results, the first exchange is selected,
            // and SearchedStktype fills in its stock types and rows.
            if (F112028_InfoList != null && F112028_InfoList.Count > 0)
            {
                if (string.IsNullOrWhiteSpace(SearchKey) && IsLoadedDate == true)
                {//查询重置
                    SearchRefresh();
                }
                else
                {
                    F112028_InfoListSearch = new ObservableCollection<F112028_Info>();
                    F112028_InfoListSearch = SearchStockAction(F112028_InfoList, SearchKey);
                    // GetFatherMenuInfo(true) reads F112028_InfoListSearch, so it must run after
                    // the search result has been assigned.
                    GetFatherMenuInfo(true);                    
                    ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    /*改变股票类型为查询出的第一个*/
                    SearchedStktype(Menu_InfoShow?.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// 在DataGrid定位需要修改的item
        /// </summary>
        /// <param name="stockCode"></param>
        void PaginationPositionNewItem(ObservableCollection<F112028_Info> sourceInfoList, string stockCode, string exchangeType)
        {
            // Selects and scrolls to the row whose code and exchange type both match. It returns
            // quietly when the list or code is null, when no row matches, or when the captured
            // grid is missing or has no rows.
            if (sourceInfoList == null || stockCode==null)
            {
                return;
            }
            var item = sourceInfoList.FirstOrDefault(x => x.StockCode.Equals(stockCode) && x.Exchange_type.Equals(exchangeType));
            if (item == null)
            {
                return;
            }
            if (dataGrid == null || dataGrid.Items == null || dataGrid.Items.Count < 1)
            {
                return;
            }            
            // The grid first scrolls to its last row and then to the selected row, so the second
            // scroll starts from the end of the list. Columns[0] assumes the grid has at least one
            // column.
            dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);
            dataGrid.SelectedItem = item;
            dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);
        }
        #region 股票查询&&&
        /// <summary>
        /// 搜索结果列表
        /// </summary>
        public ObservableCollection<F112028_Info> F112028_InfoListSearch
        {
            // The result of the last text search. While SearchKey is non-blank, the exchange menu,
            // the stock-type children and the shown rows are built from this list instead of the
            // full list.
            get { return GetValue(() => F112028_InfoListSearch); }
            set { SetValue(() => F112028_InfoListSearch, value); }
        }
        /// <summary>
        /// 根据查询内容返回结果
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private ObservableCollection<F112028_Info> SearchStockAction(ObservableCollection<F112028_Info> sourceInfoList, string obj)
        {
            // The key is trimmed. Rows whose code contains it come first, then rows whose name
            // contains it, and Distinct drops the second copy of a row matched both ways, as
            // F112028_Info equality decides. For example, key " 60 " becomes "60" and matches code
            // 600001 and any name containing 60. A blank key or a null list returns sourceInfoList
            // itself, not a copy.
            if (!string.IsNullOrWhiteSpace(obj) && sourceInfoList != null)
            {
                var tmp = sourceInfoList.Where(item => item.StockCode.Contains(obj.Trim())).ToList();
                tmp.AddRange(sourceInfoList.Where(item => item.StockName.Contains(obj.Trim())).ToList());
                return new ObservableCollection<F112028_Info>(tmp.Distinct().ToList());
            }
            else
            {
                return sourceInfoList;
            }
        }
        #endregion
        /// <summary>
        /// 过滤结果列表
        /// </summary>
        public ObservableCollection<F112028_Info> F112028_InfoList_Filter
        {
            get { return GetValue(() => F112028_InfoList_Filter); }
            set { SetValue(() => F112028_InfoList_Filter, value); }
        }

        /// <summary>
        /// 证券代码信息服务
        /// </summary>
        IStockCodeInfoService stockCodeInfoService = UcfContext.GetObj<StockCodeInfoService>();

        #region ===序号列处理逻辑===
        /// <summary>
        /// 重置加载
        /// </summary>        
        void OneTimeLoad()
        {
            // Loads stock-type children for the stored exchange type, or for the first exchange
            // when either stored key is blank, then empties the full list ahead of the paged
            // reload. The first menu node is dereferenced, so the menu must hold at least one
            // node, and a stored exchange type must be present in it.
            if (Menu_InfoShow == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(_stockType) || string.IsNullOrWhiteSpace(_exchangeType))
            {
                GetSunMenuInfo(Menu_InfoShow.FirstOrDefault().Value, Menu_InfoShow.FirstOrDefault());
            }
            else
            {
                GetSunMenuInfo(Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Value, Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType));
            }
            // Only the bound collection is cleared here. PostionStrReq then replaces F112028_List
            // with a new empty list.
            if (F112028_InfoList != null)
            {
                F112028_InfoList.Clear();
            }            
        }
        #endregion
        /// <summary>
        /// Shows the given text in a message box. BtnDelAction also uses it for its success notice.
        /// </summary>
        void ErrorPrint(string str)
        {
            HsMessageBox.Show(str);
        }
        #region  实体类更新
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="obj"></param>
        void BtnDelAction(Object obj)
        {
            // Only OK proceeds. The service callback acts only when its result is not interrupted,
            // so a failed or cancelled delete leaves both lists unchanged.
            if (HsMessageBox.Show("是否删除该条数据!", "提示", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                stockCodeInfoService.DelStockCodeInfo(obj as F112028_Info, wr =>
                {
                    if (!wr.IsInterrupted)
                    {
                        ErrorPrint("删除成功");
                        // The deleted row's keys are stored so that a later load or refresh can
                        // return to its exchange and stock type.
                        _stockCode = (obj as F112028_Info).StockCode;
                        _stockType = (obj as F112028_Info).StockType;
                        _exchangeType = (obj as F112028_Info).Exchange_type;
                        // Rows are identified by exchange type plus stock code, and stock type
                        // plays no part in the match. The row is removed from both the bound list
                        // and F112028_List, so a later rebuild from F112028_List does not bring it
                        // back.
                        F112028_InfoList.Remove(F112028_InfoList.FirstOrDefault(tmp => tmp.Exchange_type == _exchangeType && tmp.StockCode == _stockCode));
                        F112028_List?.Remove(F112028_List.FirstOrDefault(tmp => tmp.Exchange_type == _exchangeType && tmp.StockCode == _stockCode));
                        // With a blank key, SearchData resets the view to the first exchange.
                        // Otherwise it re-runs the current search without the removed row.
                        SearchData();
                    }
                });
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="obj"></param>
        void BtnEditAction(Object obj)
        {
            // Opens a modal edit dialog for obj. The dialog view model's StockType is taken from
            // obj, or set to null when obj is null.
            var view = new StockCodeEditWnd(obj);
            if (obj != null)
            {
                (view.DataContext as StockCodeEditVM).StockCode_InfoShow.StockType = ((obj as F112028_Info).StockType);
            }
            else
            {
                (view.DataContext as StockCodeEditVM).StockCode_InfoShow.StockType = null;
            }
            (view.DataContext as StockCodeEditVM).CallBack = (exchangeType, stockType, stockCode, stockName, frozenCode, relativeCode, stkcodeStatus, isAdd) =>
            {
                // The dialog reports the saved values and whether the save was an add. The keys
                // are stored so the view can reselect and scroll to the saved row.
                _stockType = stockType;
                _exchangeType = exchangeType;
                _stockCode = stockCode;
                if (F112028_InfoList != null)
                {
                    // An edit updates the matching row in place, found by exchange type and code.
                    // It changes name, frozen code, relative code and status, and leaves stock
                    // type and code as they were.
                    if (isAdd == false)
                    {
                        F112028_InfoList.FirstOrDefault(tmp => tmp.Exchange_type == exchangeType && tmp.StockCode == stockCode).StockName = stockName;
                        F112028_InfoList.FirstOrDefault(tmp => tmp.Exchange_type == exchangeType && tmp.StockCode == stockCode).FrozenCode = frozenCode;
                        F112028_InfoList.FirstOrDefault(tmp => tmp.Exchange_type == exchangeType && tmp.StockCode == stockCode).RelativeCode = relativeCode;
                        F112028_InfoList.FirstOrDefault(tmp => tmp.Exchange_type == exchangeType && tmp.StockCode == stockCode).StkcodeStatus = stkcodeStatus;
                    }
                    else
                    {
                        // An add appends the new row to F112028_List and rebuilds F112028_InfoList
                        // from it, so the row appears in every later filter and search.
                        F112028_List.Add(new F112028_Info()
                        {
                            StockCode = stockCode,
                            StockType = stockType,
                            Exchange_type = exchangeType,
                            StockName = stockName,
                            FrozenCode = frozenCode,
                            RelativeCode = relativeCode,
                            StkcodeStatus = stkcodeStatus,
                        });
                        F112028_InfoList = new ObservableCollection<F112028_Info>(F112028_List);
                    }
                    // With no search, the stored exchange is selected and its children are
                    // reloaded from the server. The saved stock-type node is then looked up,
                    // selected and shown. GetSunMenuInfo replaces the children, so the lookup has
                    // to run after it.
                    if (string.IsNullOrWhiteSpace(SearchKey))
                    {//查询条件为空
                        ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault(p=>p.Value == _exchangeType);
                        GetSunMenuInfo(Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Value, Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType));
                        if (Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType) != null)
                        {
                            SetTredModelSelected(Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType));
                        }
                        TitleName = Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType)?.Name;
                        F112028_InfoShow = SearchStockActionType(F112028_InfoList, Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType)?.Value, Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType).Value);
                    }
                    else
                    {
                        // With an active search, the search is re-run, so the saved row appears or
                        // drops out depending on whether it still matches the key.
                        F112028_InfoListSearch = new ObservableCollection<F112028_Info>();
                        F112028_InfoListSearch = SearchStockAction(F112028_InfoList, SearchKey);
                        GetFatherMenuInfo(true);
                        ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                        SearchedStktype(Menu_InfoShow?.FirstOrDefault());
                    }
                    // Scrolls to the saved row when it is among the rows now shown.
                    PaginationPositionNewItem(F112028_InfoShow, _stockCode, _exchangeType);
                }
                stockCode_InfoShow = (view.DataContext as StockCodeEditVM).StockCode_InfoShow;
            };
            // ShowDialog blocks the caller until the dialog closes, and the main window owns the
            // dialog.
            view.Owner = Application.Current.MainWindow;
            view.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 买卖客户类型转换为名称
        /// </summary>
        /// <param name="obj"></param>
        F112028_Info trans_buy_sellclient(F112028_Info obj)
        {
            string F112010_Execute_Mode = null;
            char[] arrayBuyClient = obj.BuyClient.ToCharArray();
            char[] arrSellClient = obj.SellClient.ToCharArray();

            F112028_Info tmp = new F112028_Info() { };
            // tmp is obj itself, so the names overwrite the codes on the caller's object, and that
            // same object is returned.
            tmp = obj;
            for (int i = 0; i < arrayBuyClient.Length; i++)
            {
                switch (arrayBuyClient[i])
                {
                    case '1': tmp.BuyClient = "散户"; F112010_Execute_Mode = "散户、"; break;
                    case '2': tmp.BuyClient = "中户"; F112010_Execute_Mode = F112010_Execute_Mode + "中户、"; break;
                    case '3': tmp.BuyClient = "大户"; F112010_Execute_Mode = F112010_Execute_Mode + "大户"; break;
                    default: tmp.BuyClient = ""; break;
                }
            }
            // Only the exact strings "1", "2" and "3" map to a name. Anything else, including a
            // longer string or an empty one, becomes an empty string.
            switch (obj.SellClient)
            {
                case "1": tmp.SellClient = "散户"; break;
                case "2": tmp.SellClient = "中户"; break;
                case "3": tmp.SellClient = "大户"; break;
                default: tmp.SellClient = ""; break;
            }
            return tmp;
        }

        /// <summary>
        /// 买卖股东类型转换为名称
        /// </summary>
        /// <param name="obj"></param>
        F112028_Info trans_buy_sellholder(F112028_Info obj)
        {
            F112028_Info tmp = new F112028_Info() { };

            // tmp is obj itself, so both holder fields are rewritten on the caller's object.
            tmp = obj;
            // Both holder fields use the same mapping: exact "1", "2" or "3" gives a name, and any
            // other value becomes an empty string.
            switch (obj.SellHolder)
            {
                case "1": tmp.SellHolder = "散户"; break;
                case "2": tmp.SellHolder = "中户"; break;
                case "3": tmp.SellHolder = "大户"; break;
                default: tmp.SellHolder = ""; break;
            }
            switch (obj.BuyHolder)
            {
                case "1": tmp.BuyHolder = "散户"; break;
                case "2": tmp.BuyHolder = "中户"; break;
                case "3": tmp.BuyHolder = "大户"; break;
                default: tmp.BuyHolder = ""; break;
            }
            return tmp;
        }

        /// <summary>
        /// 更多按钮
        /// </summary>
        /// <param name="obj"></param>
        public void btnClik(F112028_Info obj)
        {
        }

        /// <summary>
        /// 获取父级菜单 true 查询搜索
        /// </summary>
        /// <returns></returns>
        List<TreeModel> GetFatherMenuInfo(bool isSearch)
        {
            // Replaces the exchange menu. In search mode the filter holds each distinct exchange
            // type found in the search results, in ascending key order and at most 100 of them,
            // provided it occurs within the string "12GS". Unused slots stay null. For example,
            // results in exchanges "2" and "1" give the filter "1", "2", null, and so on. An empty
            // search result gives an empty filter and so an empty menu.
            Menu_InfoShow = new ObservableCollection<TreeModel>();
            List<TreeModel> exchangeTypeList = new List<TreeModel>();

            if (isSearch)
            {
                if (F112028_InfoListSearch == null || F112028_InfoListSearch.Count == 0)
                {
                    filter = new string[0];
                }
                else
                {
                    filter = new string[100];
                    int index = 0;
                    foreach (var tmp in F112028_InfoListSearch.GroupBy(a => a.Exchange_type).OrderBy(g => g.Key))
                    {
                        // string.Contains is a substring test on "12GS" here, not an element test.
                        if (!filter.Contains(tmp.Key) && "12GS".Contains(tmp.Key))
                        {
                            filter[index] = tmp.Key;
                            index++;
                            if (index >= 100)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a search, the four fixed exchange types are used.
                filter = new string[] { "1", "2", "G", "S" };
            }
            // Each entry under dictionary entry 1301 whose SubEntry is in the filter becomes a
            // top-level node with an empty child collection. Its children are filled later by
            // GetSunMenuInfo or SearchedStktype.
            var menuList = HsufContext.UfcDic.Items.AsParallel()
                .Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry)).Select(s => new TreeModel()
                {
                    Name = s.DictPrompt,
                    Value = s.SubEntry,
                    Children =new ObservableCollection<TreeModel>()
                }).ToList();

            Menu_InfoShow = new ObservableCollection<TreeModel>(menuList);//绑定界面
            return exchangeTypeList;
        }

        /// <summary>
        /// 获取二级菜单
        /// </summary>
        /// <param name="obj"></param>
        void GetSunMenuInfo(string exchange_type, TreeModel mi)
        {
            // Requests the rows of one exchange and rebuilds mi's children as one node per
            // distinct stock type, sorted by key and named from dictionary entry 1206. Stock types
            // with no dictionary entry are left out. Callers read mi.Children as soon as this
            // returns, so they rely on the callback having run by then.
            try
            {
                _Context.CmdManger.F112020_Command.ExecuteSync(new F112020_Request()
                {
                    MenuId = Parent.MenuId,
                    ExchangeType = exchange_type
                }, wr =>
                {
                    if (!wr.IsError && wr.Result != null)
                    {
                        if (mi.Children != null)
                        {
                            mi.Children.Clear();
                        }
                        foreach (var g in wr.Result.GroupBy(a => a.StockType).OrderBy(g => g.Key))
                        {
                            var spCdSt = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1206", g.Key);
                            if (spCdSt != null)
                            {
                                mi.Children.Add(new TreeModel()
                                {
                                    Name = spCdSt.DictPrompt,
                                    Value = g.Key
                                });
                            }
                        }
                        // The children are then replaced by a new collection holding the same
                        // nodes.
                        mi.Children = new ObservableCollection<TreeModel>(mi.Children.ToList());
                    }
                    else
                    {
                        // An error reply or a null result leaves the children as they were and
                        // shows a communication error.
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            catch (Exception ex)
            {
                // Exceptions thrown while issuing the request are shown and logged instead of
                // propagating.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        public void UserControlLoadedAction()
        {
            // Restores the search text kept on the parent, which the setter then writes back to
            // the parent. It builds the fixed exchange menu, loads children for the first or
            // stored exchange, and starts the paged load. The menu must exist before OneTimeLoad,
            // which reads it.
            if (!string.IsNullOrWhiteSpace(((CodeArgSetVM)Parent).MainSearchKey))
            {
                SearchKey = ((CodeArgSetVM)Parent).MainSearchKey;
            }
            else
            {
                SearchKey = "";
            }

            GetFatherMenuInfo(false);
            OneTimeLoad();
            PostionStrReq();
        }
        /// <summary>
        /// 刷新加载
        /// </summary>
        public void UserControlRereshAction()
        {
            // Rebuilds the fixed exchange menu, selects the stored exchange or the first one when
            // either stored key is blank, and loads its children. The full list is not reloaded
            // here.
            GetFatherMenuInfo(false);
            if (Menu_InfoShow == null)
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(_stockType) || string.IsNullOrWhiteSpace(_exchangeType))
            {
                ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                GetSunMenuInfo(Menu_InfoShow.FirstOrDefault().Value, Menu_InfoShow.FirstOrDefault());
            }
            else
            {
                ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType);
                GetSunMenuInfo(Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Value, Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType));
            }
            // Only the stored exchange type and stock type are cleared here, and _stockCode is
            // kept.
            _exchangeType = null;
            _stockType = null;
        }
        /// <summary>
        /// 菜单数据更新方法
        /// </summary>
        public void ItemSelectedAction(TreeModel arg)
        {
            // Returns early while no exchange node is selected. The chosen stock-type node is
            // marked selected, and the rows are narrowed to that stock type and the selected
            // exchange. The source is the full list, or the search results when a key is present.
            if (ExchangeTypeSelectedItem == null)
            {
                return;
            }
            if (arg != null)
            {
                SetTredModelSelected(arg);
                if (F112028_InfoList != null)
                {
                    if (string.IsNullOrWhiteSpace(SearchKey))
                    {//查询条件为空
                        F112028_InfoShow = new ObservableCollection<F112028_Info>();
                        F112028_InfoShow = SearchStockActionType(F112028_InfoList, arg.Value, ExchangeTypeSelectedItem.Value);
                    }
                    else
                    {
                        F112028_InfoShow = new ObservableCollection<F112028_Info>();
                        F112028_InfoShow = SearchStockActionType(F112028_InfoListSearch, arg.Value, ExchangeTypeSelectedItem.Value);
                    }
                }
            }
        }
        /// <summary>
        /// 菜单-父节点-选中动作
        /// </summary>
        public ICommand ParentItemSelectedCommand
        {
            get
            {
                return new RelayCommand<TreeModel>(o =>
                {
                    // Without a search, selecting an exchange reloads its stock types from the
                    // server, selects the first one and shows its rows. With a search, the stock
                    // types come from the search results, and only once loading has finished.
                    if (ExchangeTypeSelectedItem == null)
                    {
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(SearchKey))
                    {
                        GetSunMenuInfo(ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem);
                        if (ExchangeTypeSelectedItem.Children.FirstOrDefault() != null)
                        {
                            SetTredModelSelected(ExchangeTypeSelectedItem.Children.FirstOrDefault());
                        }
                        F112028_InfoShow = SearchStockActionType(F112028_InfoList, ExchangeTypeSelectedItem.Children.FirstOrDefault()?.Value, ExchangeTypeSelectedItem.Value);
                    }
                    else
                    {
                        if (ExchangeTypeSelectedItem != null && IsLoadedDate == true)
                            SearchedStktype(ExchangeTypeSelectedItem);
                    }
                });
            }
        }


        /// <summary>
        /// 左侧菜单变为选中项
        /// </summary>
        /// <param name="item"></param>
        void SetTredModelSelected(TreeModel _selectTreeModel)
        {
            // Only sets IsSelected on the given node. A null node is ignored, and no other node is
            // deselected here.
            if (_selectTreeModel == null)
            {
                return;
            }
            _selectTreeModel.IsSelected = true;
        }
        /// <summary>
        /// 菜单-子节点-选中动作
        /// </summary>
        public ICommand ItemSelectedCommand
        {
            get
            {
                // Passes the clicked child node to ItemSelectedAction. A new command object is
                // built on every read of the property.
                return new RelayCommand<TreeModel>(o =>
                {
                    ItemSelectedAction(o);
                });
            }
        }


        #region 页面开启事件
        /// <summary>
        /// 控件加载逻辑
        /// </summary>
        public ICommand UserControlLoadedCommand
        {
            get
            {
                // Each execution runs UserControlLoadedAction, which rebuilds the menu and
                // restarts the whole paged load.
                return new RelayCommand(() =>
                {
                    UserControlLoadedAction();
                });
            }
        }
        #endregion

        #region 分页功能
        /// <summary>
        /// 选中的交易所节点
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem
        {
            // The exchange node whose stock types and rows are shown. The selection handlers
            // return early while it is null.
            get { return GetValue(() => ExchangeTypeSelectedItem); }
            set { SetValue(() => ExchangeTypeSelectedItem, value); }
        }

        /// <summary>
        /// 左侧菜单
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<TreeModel> Menu_InfoShow
        {
            // Top-level exchange nodes. GetFatherMenuInfo replaces the whole collection, so nodes
            // taken before a rebuild no longer belong to it.
            get { return GetValue(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }
        #endregion

        #region 搜索框查询
        /// <summary>
        /// 按搜索结果刷新子菜单
        /// </summary>
        /// <param name="tm"></param>
        void SearchedStktype(TreeModel mi)
        {
            // With no node or no search results, clears the rows and the title. Otherwise the
            // node's children are rebuilt from the search results for that exchange, skipping
            // blank stock types and those without a 1206 dictionary entry. For example, results
            // with stock types "0", "0" and "A" give two children, "0" and "A". The first child is
            // then selected and its rows shown.
            if (mi == null || F112028_InfoListSearch == null || F112028_InfoListSearch.Count == 0)
            {
                F112028_InfoShow = new ObservableCollection<F112028_Info>();
                TitleName = "";
                return;
            }
            if (mi.Children != null)
            {
                mi.Children.Clear();
            }

            foreach (var g in F112028_InfoListSearch.Where(item => item.Exchange_type == mi.Value)
                .GroupBy(a => a.StockType).OrderBy(g => g.Key))
            {
                if (!string.IsNullOrWhiteSpace(g.Key))
                {
                    var spCdSt = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1206", g.Key);
                    if (spCdSt != null)
                    {
                        mi.Children.Add(new TreeModel()
                        {
                            Name = spCdSt.DictPrompt,
                            Value = g.Key
                        });
                    }
                }
            }
            mi.Children = new ObservableCollection<TreeModel>(mi.Children.ToList());
            if(mi.Children?.FirstOrDefault()!=null)
            {
                mi.Children.FirstOrDefault().IsSelected = true;
            }
            // TitleName becomes null when the node has no children.
            TitleName = mi.Children.FirstOrDefault()?.Name;
            F112028_InfoShow = SearchStockActionType(F112028_InfoListSearch, mi.Children.FirstOrDefault()?.Value, mi.Value);
        }

        /// <summary>
        /// 【还有交易所】股票代码类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        ObservableCollection<F112028_Info> SearchStockActionType(ObservableCollection<F112028_Info> sourceInfoList, string stocktype, string exchangetype)
        {
            // When all three inputs are present, returns a new collection of the rows that match
            // both stock type and exchange type, with StockNumber set to 1, 2, 3 and so on in list
            // order. The numbers are written onto the shared row objects, so the same rows seen
            // through other lists carry them too.
            if (sourceInfoList != null && !string.IsNullOrWhiteSpace(stocktype) && !string.IsNullOrWhiteSpace(exchangetype))
            {
                var tmp = sourceInfoList.Where(item => item.StockType == stocktype && item.Exchange_type == exchangetype).ToList();
                tmp = tmp.Distinct().ToList();

                int nIndex = 1;
                foreach (F112028_Info info in tmp)
                {
                    info.StockNumber = nIndex++;
                }
                return new ObservableCollection<F112028_Info>(tmp);
            }
            else
            {
                // If either type is blank, the source list itself is returned unfiltered, with
                // StockNumber set from 0 upward.
                if (sourceInfoList != null)
                {
                    int nIndex = 0;
                    foreach (F112028_Info info in sourceInfoList)
                    {
                        info.StockNumber = nIndex++;
                    }
                }
                return sourceInfoList;
            }
        }

        /// <summary>
        /// 搜索重刷
        /// </summary>
        void SearchRefresh()
        {
            // Returns to the unsearched view: the fixed exchange menu, empty search results, and
            // the first exchange's stock types loaded with the first one selected and shown. The
            // first menu node is dereferenced, so the menu must not be empty.
            GetFatherMenuInfo(false);
            F112028_InfoListSearch = new ObservableCollection<F112028_Info>();
            if (Menu_InfoShow != null)
            {
                GetSunMenuInfo(Menu_InfoShow.FirstOrDefault().Value, Menu_InfoShow.FirstOrDefault());
                ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                var TreeItem = Menu_InfoShow.FirstOrDefault()?.Children?.FirstOrDefault();
                if (TreeItem != null)
                {
                    SetTredModelSelected(Menu_InfoShow.FirstOrDefault()?.Children.FirstOrDefault());
                }
                F112028_InfoShow = SearchStockActionType(F112028_InfoList, Menu_InfoShow.FirstOrDefault()?.Children.FirstOrDefault()?.Value, Menu_InfoShow.FirstOrDefault()?.Value);
                TitleName = Menu_InfoShow.FirstOrDefault()?.Children.FirstOrDefault()?.Name;
            }
        }
        #endregion

        /// <summary>
        /// 点击查询button
        /// </summary>
        /// <returns></returns>
        public ICommand SearchButtonClick
        {
            get
            {
                // Runs SearchData with the current SearchKey. The command parameter is not used.
                return new RelayCommand<object>(o =>
                {
                    SearchData();
                });
            }
        }

        /// <summary>
        /// 查看位置查询
        /// </summary>
        void PostionStrReq()
        {
            // First step of loading. The reply's position strings are kept, the shared collector
            // F112028_List and the counter positionNo are reset, and one StkCodeReq is issued per
            // string. The loading indicator stays visible until StkCodeReq finishes, and is hidden
            // here only when the request fails.
            IsLoading = Visibility.Visible;
            _Context.CmdManger.F112572_Command.Execute(new F112572_Request()
            {
                MenuId = Parent.MenuId
            }, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        F112572_InfoList = wr.Result;
                        F112028_List = new List<F112028_Info>();
                        // The counter must be reset before any page request goes out, because each
                        // page reply is compared against the total.
                        positionNo = 0;
                        foreach (var infoList in F112572_InfoList)
                        {
                            StkCodeReq(infoList.PositionStr);
                        }
                    }
                }
                else
                {
                    IsLoading = Visibility.Collapsed;
                    HsMessageBox.Show(wr.CustErrorMessage);
                }
            });
        }
        /// <summary>
        /// 位置字符串查询
        /// </summary>
        void StkCodeReq(string positionstr)
        {
            // Each successful, non-null page is appended to F112028_List in the order the
            // callbacks run, and then counted. When the count equals F112572_InfoList.Count, the
            // combined list is published and loading is marked complete. For example, with three
            // position strings, the third counted reply publishes all the rows.
            _Context.CmdManger.F112573_Command.Execute(new F112573_Request()
            {
                MenuId = Parent.MenuId,
                PositionStr = positionstr,
            }, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        F112028_List.AddRange(wr.Result);
                        positionNo++;
                        if (positionNo == F112572_InfoList.Count)
                        {
                            F112028_InfoList = new ObservableCollection<F112028_Info>(F112028_List);
                            IsLoadedDate = true;
                            IsLoading = Visibility.Collapsed;
                            // After loading, a pending search key re-runs the search. Otherwise
                            // the first or stored exchange and stock type are selected and their
                            // rows shown.
                            if (!string.IsNullOrWhiteSpace(SearchKey))
                            {
                                SearchData();
                            }else
                            {
                                if (Menu_InfoShow != null)
                                {
                                    // When either stored key is blank, the first exchange and its
                                    // first stock type are shown, using the children OneTimeLoad
                                    // loaded earlier.
                                    if (string.IsNullOrWhiteSpace(_stockType) || string.IsNullOrWhiteSpace(_exchangeType))
                                    {
                                        ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow.FirstOrDefault();
                                        if (Menu_InfoShow.FirstOrDefault().Children.FirstOrDefault() != null)
                                        {
                                            SetTredModelSelected(Menu_InfoShow.FirstOrDefault().Children.FirstOrDefault());
                                        }
                                        TitleName = Menu_InfoShow.FirstOrDefault().Children.FirstOrDefault()?.Name;
                                        F112028_InfoShow = SearchStockActionType(F112028_InfoList, Menu_InfoShow.FirstOrDefault().Children.FirstOrDefault()?.Value, Menu_InfoShow.FirstOrDefault().Value);
                                    }
                                    else
                                    {
                                        ((StockCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType);
                                        if (Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType) != null)
                                        {
                                            SetTredModelSelected(Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType));
                                        }
                                        TitleName = Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType)?.Name;
                                        F112028_InfoShow = SearchStockActionType(F112028_InfoList, Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Children.FirstOrDefault(p => p.Value == _stockType)?.Value, Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Value);
                                        // Only this branch scrolls to a row, the one matching the
                                        // stored code and exchange type.
                                        PaginationPositionNewItem(F112028_InfoShow, _stockCode, _exchangeType);
                                    }
                                    // The stored keys are cleared once used, so the next load
                                    // starts from the first exchange.
                                    _stockCode = null;
                                    _stockType = null;
                                    _exchangeType = null;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A failed page hides the indicator. Its reply is not counted, so this load
                    // never reaches the total and does not publish the full list.
                    IsLoading = Visibility.Collapsed;
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }

        /// <summary>
        /// Stores the grid passed as the command parameter. PaginationPositionNewItem does nothing
        /// until this has run with an HsDataGrid.
        /// </summary>
        public ICommand DataGridLoadedCommand
        {
            get
            {
                return new RelayCommand<object>(obj =>
                {
                    dataGrid = obj as HsDataGrid;
                });
            }
        }

        public ICommand btnMoreCommand
        {
            get { return new RelayCommand<F112028_Info>(o => { btnClik(o); }); }
        }

        /// <summary>
        /// Passes the row to BtnDelAction, which confirms before deleting.
        /// </summary>
        public ICommand BtnDelCommand
        {
            get
            {
                return new RelayCommand<F112028_Info>(BtnDelAction);
            }
        }
        /// <summary>
        /// Add and modify both run BtnEditAction. The dialog decides which mode applies and reports
        /// it back through the isAdd flag.
        /// </summary>
        public ICommand BtnAddCommand
        {
            get
            {
                return new RelayCommand<F112028_Info>(BtnEditAction);
            }
        }
        public ICommand BtnModCommand
        {
            get
            {
                return new RelayCommand<F112028_Info>(BtnEditAction);
            }
        }
    }
}
