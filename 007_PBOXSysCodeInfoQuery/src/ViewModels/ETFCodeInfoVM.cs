/*
 * Backs an ETF code query screen. The left tree lists exchanges from dictionary entry "1301", with
 * product-type children from entry "1227", and the grid on the right shows the matching
 * F112123_Info rows. UserControlLoadedAction copies the parent's search key, builds the default
 * tree, then sends the F112123 request. Its callback stores the full list in F112123_InfoList,
 * sets _signLoad, and runs SearchData when a key is present. A search filters rows by code,
 * rebuilds the tree from the exchanges found, and shows the first type of the first exchange. Tree
 * selections then narrow the grid, and ETF_CodeInfo_Query loads a server-filtered list straight
 * into the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using PBOX.Domain;
using PBOX.Domain.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Views;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 查询基金代码
    /// </summary>
    public class ETFCodeInfoVM : UfcViewModel
    {
        /// <summary>
        /// 左侧节点（交易所）
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow
        {
            get { return GetValue(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }

        /// <summary>
        /// 选中的交易所
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem
        {
            get { return GetValue(() => ExchangeTypeSelectedItem); }
            set { SetValue(() => ExchangeTypeSelectedItem, value); }
        }
        /// <summary>
        /// Full unfiltered result of the load request; code search and the no-key tree selections
        /// read from it.
        /// </summary>
        public ObservableCollection<F112123_Info> F112123_InfoList
        {
            get { return GetValue(() => F112123_InfoList); }
            set
            {
                SetValue(() => F112123_InfoList, value);
            }
        }

        /// <summary>
        /// The setter also pushes the value to the parent, which must be a CodeArgSetVM or the cast
        /// throws, so the key is kept in step with the parent's main search box.
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set
            {
                SetValue(() => SearchKey, value);
                ((CodeArgSetVM)Parent).MainSearchKey = value;
            }
        }

        /// <summary>
        /// Set true only inside a successful request callback; until then ItemSelectedAction does
        /// nothing and SearchData's reset branch is skipped.
        /// </summary>
        private bool _signLoad = false;

        public string TitleName
        {
            get { return GetValue(() => TitleName); }
            set
            {
                SetValue(() => TitleName, value);
            }
        }

        public Visibility TitleVisibility
        {
            get { return GetValue(() => TitleVisibility); }
            set
            {
                SetValue(() => TitleVisibility, value);
            }
        }

        public Visibility IsLoading
        {
            get { return GetValue(() => IsLoading); }
            set
            {
                SetValue(() => IsLoading, value);
            }
        }

        /// <summary>
        /// Does nothing until the loaded list has at least one row, so searching before data
        /// arrives leaves the screen unchanged.
        /// </summary>
        private void SearchData()
        {
            if (F112123_InfoList != null && F112123_InfoList.Count > 0)
            {
                // A blank key after loading resets to the default view: empty filter, full tree
                // with every type under exchanges "1" and "2", and the first exchange selected in
                // the accordion.
                if (string.IsNullOrWhiteSpace(SearchKey) && _signLoad)
                {
                    F112123_InfoList_Filter = new ObservableCollection<F112123_Info>();
                    GetFatherMenuInfo(false);
                    ((ETFCodeInfoUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();


                    // With no exchange selected there is nothing to show, so the grid, the filter
                    // and the title are all emptied.
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112123_InfoShow = new ObservableCollection<F112123_Info>();
                        F112123_InfoList_Filter = new ObservableCollection<F112123_Info>();
                        TitleName = "";
                        return;
                    }
                }
                else
                {
                    // Non-blank key: rows whose codes contain the trimmed key become the filter,
                    // and the tree is rebuilt from only the exchanges those rows use.
                    F112123_InfoList_Filter = new ObservableCollection<F112123_Info>();
                    F112123_InfoList_Filter = SearchStockAction(F112123_InfoList, SearchKey);
                    GetFatherMenuInfo(true);

                    ((ETFCodeInfoUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();

                    // SearchedStktype clears the node's children before adding, so repeating it
                    // for the first exchange rebuilds the types rather than duplicating them.
                    SearchedStktype(Menu_InfoShow?.FirstOrDefault());

                }
            }
        }


        /// <summary>
        /// 过滤后的列表
        /// </summary>
        public ObservableCollection<F112123_Info> F112123_InfoList_Filter
        {
            get { return GetValue(() => F112123_InfoList_Filter); }
            set
            {
                SetValue(() => F112123_InfoList_Filter, value);
            }
        }

        /// <summary>
        /// 展示的列表
        /// </summary>
        public ObservableCollection<F112123_Info> F112123_InfoShow
        {
            get { return GetValue(() => F112123_InfoShow); }
            set
            {
                SetValue(() => F112123_InfoShow, value);
            }
        }

        /// <summary>
        /// 全部的列表
        /// </summary>
        public ObservableCollection<F112123_Info> F112123_InfoAll
        {
            get { return GetValue(() => F112123_InfoAll); }
            set
            {
                SetValue(() => F112123_InfoAll, value);
            }
        }

        /// <summary>
        /// 搜索股票信息
        /// </summary>
        private ObservableCollection<F112123_Info> SearchStockAction(ObservableCollection<F112123_Info> sourceInfoList, string obj)
        {
            // Matches the trimmed key as a substring of either Stock_code_0 or Stock_code; a blank
            // key or null source returns the source collection itself, not a copy.
            if (!string.IsNullOrWhiteSpace(obj) && sourceInfoList != null)
            {
                List<F112123_Info> filter = sourceInfoList.Where(item => item.Stock_code_0.Contains(obj.Trim())).ToList();
                filter.AddRange(sourceInfoList.Where(item => item.Stock_code.Contains(obj.Trim())).ToList());
                // Stock_code_0 matches come first, then Stock_code matches; Distinct drops the
                // second copy of a row that matched on both fields.
                return new ObservableCollection<F112123_Info>(filter.Distinct().ToList());
            }
            return sourceInfoList;
        }

        /// <summary>
        /// 使用第一个子类
        /// </summary>
        /// <param name="mi"></param>
        private void SearchedStktype(TreeModel mi)
        {
            // A null node or an empty search result clears the grid and the title.
            if (mi == null || F112123_InfoList_Filter == null || F112123_InfoList_Filter.Count == 0)
            {
                F112123_InfoShow = new ObservableCollection<F112123_Info>();
                TitleName = "";
                return;
            }
            if (mi.Children != null)
            {
                mi.Children.Clear();
            }
            // Groups this exchange's filtered rows by Etfcode_type in key order; a type gets a
            // child only if dictionary "1227" has an entry for it, so blank or unknown types are
            // dropped. Example: types "2","1","2" give children "1" then "2".
            foreach (var item in F112123_InfoList_Filter.Where(item => item.Exchange_type == mi.Value).GroupBy(item => item.Etfcode_type).OrderBy(g => g.Key))
            {
                if (!string.IsNullOrWhiteSpace(item.Key))
                {
                    var dictItem = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1227", item.Key);
                    if (dictItem != null)
                    {
                        mi.Children.Add(new TreeModel { Name = dictItem.DictPrompt, Value = item.Key });
                    }
                }
            }
            // Assigns a new collection instance holding the same children, so the Children
            // property itself is set again.
            mi.Children = new ObservableCollection<TreeModel>(mi.Children.ToList());

            // The first type is marked selected, its name becomes the title, and the grid gets
            // that type's rows from the filtered list.
            if (mi.Children.FirstOrDefault() != null)
            {
                mi.Children.FirstOrDefault().IsSelected = true;
                TitleName = mi.Children.FirstOrDefault().Name;
                F112123_InfoShow = SearchStockActionType(F112123_InfoList_Filter, mi.Children.FirstOrDefault().Value, mi.Value);
            }
            else
            {
                F112123_InfoShow = new ObservableCollection<F112123_Info>();
                TitleName = "";
            }
        }

        /// <summary>
        /// Keeps rows matching both the type and the exchange and numbers them from 1. Example:
        /// three matches get Number 1, 2, 3.
        /// </summary>
        private ObservableCollection<F112123_Info> SearchStockActionType(ObservableCollection<F112123_Info> sourceInfoList, string etfcode_type, string exchangetype)
        {
            if (sourceInfoList != null && !string.IsNullOrWhiteSpace(etfcode_type) && !string.IsNullOrWhiteSpace(exchangetype))
            {
                List<F112123_Info> filter = sourceInfoList.Where(item => item.Etfcode_type == etfcode_type && item.Exchange_type == exchangetype).ToList();
                filter = filter.Distinct().ToList();
                int i = 1;
                foreach (var item in filter)
                {
                    item.Number = i++;
                }
                return new ObservableCollection<F112123_Info>(filter);
            }
            else
            {
                // If any argument is missing, the source is returned unfiltered and numbered from
                // 0, so three rows get 0, 1, 2; a null source gives null.
                int i = 0;
                foreach (var item in sourceInfoList ?? new ObservableCollection<F112123_Info>())
                {
                    item.Number = i++;
                }
                return sourceInfoList;
            }
        }

        #region 构造函数
        public ETFCodeInfoVM()
        {
        }
        #endregion

        #region 查询按钮
        /// <summary>
        /// 查询按钮
        /// </summary>
        public ICommand SearchButtonClick
        {
            get { return new RelayCommand<Object>(o =>
                {
                    SearchData(); 
                }); }
        }
        #endregion

        #region 按行展开或者折叠按钮
        /// <summary>
        /// 按行展开或者折叠按钮
        /// </summary>
        public ICommand btnMoreCommand
        {
            get
            {
                return new RelayCommand<F112123_Info>(o =>
                {
                    btnDetailClik(o);
                });
            }
        }
        #endregion

        #region 跳转到指数成分页面
        /// <summary>
        /// 跳转到指数成分页面
        /// </summary>
        public ICommand btnComponentCommand
        {
            get
            {
                return new RelayCommand<F112123_Info>(o =>
                {
                    btncomponentClik(o);
                });
            }
        }
        #endregion

        #region 选中左侧一级菜单（交易所）产生的事件
        /// <summary>
        /// The command parameter is ignored; the handler works on ExchangeTypeSelectedItem, so that
        /// property must already hold the clicked exchange.
        /// </summary>
        public ICommand ParentItemSelectedCommand
        {
            get
            {
                return new RelayCommand<TreeModel>(o =>
                {
                    if (ExchangeTypeSelectedItem == null)
                    {
                        return;
                    }
                    // With no key, the first type of the exchange is marked selected and the grid
                    // shows its rows from the full list; an exchange without types empties the
                    // grid.
                    if (string.IsNullOrWhiteSpace(SearchKey))
                    {
                        if (ExchangeTypeSelectedItem.Children.FirstOrDefault() != null)
                        {
                            SetTredModelSelected(ExchangeTypeSelectedItem.Children.FirstOrDefault());
                            F112123_InfoShow = SearchStockActionType(F112123_InfoList, ExchangeTypeSelectedItem.Children.FirstOrDefault().Value, ExchangeTypeSelectedItem.Value);
                        }
                        else
                        {
                            F112123_InfoShow = new ObservableCollection<F112123_Info>();
                        }
                    }
                    else
                    {
                        // With a key, the exchange's type children are rebuilt from the search
                        // results and its first type is shown.
                        SearchedStktype(ExchangeTypeSelectedItem);
                    }
                });
            }
        }
        #endregion

        #region 选中左侧二级菜单产生的事件
        public ICommand ItemSelectedCommand
        {
            get
            {
                return new RelayCommand<TreeModel>(o =>
                {
                    ItemSelectedAction(o);
                });
            }
        }
        #endregion

        #region 选中左侧二级菜单（产品类型）事件
        /// <summary>
        /// Shows the clicked type's rows for the selected exchange, using the full list when the
        /// key is blank and the search results otherwise; any call before the first successful load
        /// is ignored.
        /// </summary>
        public void ItemSelectedAction(TreeModel arg)
        {
            if (_signLoad)
            {
                if (ExchangeTypeSelectedItem == null || arg == null)
                {
                    return;
                }

                if (arg != null)
                {
                    SetTredModelSelected(arg);

                    if (F112123_InfoList != null)
                    {
                        if (string.IsNullOrWhiteSpace(SearchKey))
                        {
                            F112123_InfoShow = new ObservableCollection<F112123_Info>();
                            F112123_InfoShow = SearchStockActionType(F112123_InfoList, arg.Value, ExchangeTypeSelectedItem.Value);
                        }
                        else
                        {
                            F112123_InfoShow = new ObservableCollection<F112123_Info>();
                            F112123_InfoShow = SearchStockActionType(F112123_InfoList_Filter, arg.Value, ExchangeTypeSelectedItem.Value);
                        }
                    }
                }
            }
        }

        private void SetTredModelSelected(TreeModel _selectTreeModel)
        {
            if (_selectTreeModel == null)
            {
                return;
            }
            _selectTreeModel.IsSelected = true;
        }
        #endregion

        #region 加载左侧菜单
        /// <summary>
        ///加载左侧菜单
        /// </summary>
        private List<TreeModel> GetFatherMenuInfo(bool isSearch)
        {
            // Rebuilds Menu_InfoShow from scratch each call, so any earlier nodes and their
            // selection are lost.
            Menu_InfoShow = new ObservableCollection<TreeModel>();
            List<TreeModel> list = new List<TreeModel>();;
            string[] filter = new string[10];

            if (isSearch)
            {
                if (F112123_InfoList_Filter == null || F112123_InfoList_Filter.Count == 0)
                {
                    filter = new string[0];
                }
                else
                {
                    int i = 0;
                    // Search mode: collects the distinct exchange types in the filtered rows, in
                    // key order, that occur within the string "12" (such as "1" and "2"), up to 10
                    // entries.
                    foreach (var item in F112123_InfoList_Filter.GroupBy(a => a.Exchange_type).OrderBy(g => g.Key).ToList())
                    {
                        if (!filter.Contains(item.Key) && "12".Contains(item.Key))
                        {
                            filter[i] = item.Key;
                            i++;
                            if (i >= 10)
                                break;
                        }
                    }
                }
            }
            else {
                // Default mode always offers exchanges "1" and "2".
                filter = new[] { "1", "2" };
            }
            // Builds one exchange node, with an empty child list, for each "1301" dictionary item
            // whose SubEntry is in the filter.
            List<TreeModel> listTree = (from item in HsufContext.UfcDic.Items.AsParallel()
                                        where (item.DictEntry == "1301" && filter.Contains(item.SubEntry))
                                        select new TreeModel
                                        {
                                            Name = item.DictPrompt,
                                            Value = item.SubEntry,
                                            Children = new ObservableCollection<TreeModel>()
                                        }).ToList();

            Menu_InfoShow = new ObservableCollection<TreeModel>(listTree);

            //搜索结果渲染类型首位
            if (isSearch)
            {
                ((ETFCodeInfoUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                //初始化产品类型
                SearchedStktype(Menu_InfoShow?.FirstOrDefault());
            }
            else
            {//默认渲染所有类型

                //首先向前台增加所有的展现模式（防止走维护的时候数据没添加）
                List<UfcDictionaryItem> dic = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1227");
                // Default mode hangs every "1227" type under every exchange, whether or not any
                // row uses it, so the types are in place before the data arrives.
                foreach (var item in Menu_InfoShow)
                {
                    foreach (UfcDictionaryItem ufcItem in dic)
                    {
                        item.Children.Add(new TreeModel { Name = ufcItem.DictPrompt, Value = ufcItem.SubEntry });
                    }
                }
            }

            return list;
        }
        #endregion

        #region 加载右侧菜单
        /// <summary>
        ///加载右侧菜单
        /// </summary>
        private void GetSunMenuInfo()
        {
            //Loading条设置
            this.IsLoading = Visibility.Visible;
            // Execute takes a callback that receives the response; the loading indicator is
            // switched off inside it, on success and on error alike.
            try
            {
                //发送请求
                _Context.CmdManger.F112123_Command.Execute(new F112123_Request
                {
                    MenuId = base.Parent.MenuId
                }, wr =>
                {
                    // Keeps the data only when the response has no error and a non-null result;
                    // only then is _signLoad set.
                    if (!wr.IsError && wr.Result != null)
                    {
                        F112123_InfoList = wr.Result;
                        _signLoad = true;
                        // A key typed before the data arrived is applied now; otherwise the first
                        // exchange is selected in the accordion.
                        if (!string.IsNullOrWhiteSpace(SearchKey))
                        {
                            SearchData();
                        }
                        else
                        {
                            ((ETFCodeInfoUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                        }
                    }
                    else
                    {
                        wr.ShowCommunicationExceptionMessageBox();
                    }

                    //加载完毕关闭
                    this.IsLoading = Visibility.Collapsed;

                });
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);

                //异常日志写入
                HSUCF.WPF.Core.UcfContext.LogError(ex.Message);
            }
        }
        #endregion

        #region 按行展开或者折叠按钮
        /// <summary>
        /// 按行展开或者折叠按钮
        /// </summary>
        public void btnDetailClik(F112123_Info obj)
        {
            // Opens the row detail as a modal window owned by the main window; a null row does
            // nothing.
            if (obj != null)
            {
                try
                {
                    Window wnd = new ETFCodeInfoDetailWnd(obj, true)
                    {
                        Owner = Application.Current.MainWindow
                    };
                    
                    //模态对话框
                    wnd.ShowDialog();
                }
                catch (Exception ex)
                {
                    HsMessageBox.Show(ex.Message);
                }
            }
            else
            {
                return;
            }
        }
        #endregion

        #region 跳转到指数成分页面
        /// <summary>
        /// 跳转到指数成分页面
        /// </summary>
        public void btncomponentClik(F112123_Info obj)
        {
            try
            {
                // The component window is shown non-modally, and its view model gets this screen's
                // menu id through the window's DataContext.
                ETFcomponentWnd diag = new ETFcomponentWnd(obj) {
                    Owner = Application.Current.MainWindow,
                };
                ((ETFcomponentVM)diag.DataContext).MenuId=this.Parent.MenuId;
                diag.Show();
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                return;
            }
        }
        #endregion

        #region 供主查询调用跳转查询基金代码
        public void handle(string exchange_type, string etfcode_type, string etfcode_name)
        {
            ETF_CodeInfo_Query(exchange_type, etfcode_type, etfcode_name);
        }
        #endregion

        #region 从代码跳转
        /// <summary>
        /// Entry point from other screens: the exchange and type filters go to the server, and the
        /// name becomes the visible title.
        /// </summary>
        public void ETF_CodeInfo_Query(string exchange_type, string etfcode_type, string etfcode_name)
        {
            this.TitleName = etfcode_name;
            this.TitleVisibility = Visibility.Visible;
            //Loading条设置
            this.IsLoading = Visibility.Visible;
            //发送请求
            _Context.CmdManger.F112123_Command.Execute(new F112123_Request
            {
                MenuId = base.Parent.MenuId,
                ExchangeType = exchange_type,
                EtfcodeType = etfcode_type,
            }, wr =>
            {
                // Rows from this request go to F112123_InfoAll and straight to the grid, bypassing
                // F112123_InfoList, the tree and the code filter.
                if (!wr.IsError && wr.Result != null)
                {
                    F112123_InfoAll = wr.Result;
                    // Numbers the rows from 1 in the order they are returned.
                    int i = 1;
                    foreach (var item in F112123_InfoAll)
                    {
                        item.Number = i++;
                    }
                    // The grid and F112123_InfoAll share one collection instance.
                    F112123_InfoShow = F112123_InfoAll;
                    _signLoad = true;
                }
                else
                {
                    wr.ShowCommunicationExceptionMessageBox();
                }
                //加载完毕关闭
                this.IsLoading = Visibility.Collapsed;
            });
        }
        #endregion

        #region 加载用户控件时执行的命令
        public ICommand UserControlLoadedCommand
        {
            get
            {
                return new RelayCommand<Object>(UserControlLoadedAction);
            }
        }
        #endregion

        #region 加载用户控件时执行的命令
        /// <summary>
        /// A negative MenuId returns at once, before any key sync, tree build or request.
        /// </summary>
        public void UserControlLoadedAction(Object obj)
        {
            //兼容后台加载的情况、模拟focuse
            if (this.Parent.MenuId < 0)
            {
                return;
            }
            //判断是否应该显示查询条
            if (!string.IsNullOrWhiteSpace(((CodeArgSetVM)Parent).MainSearchKey))
            {
                // Takes the parent's search key, or blank if it has none; the SearchKey setter
                // writes the same value back to the parent.
                SearchKey = ((CodeArgSetVM)Parent).MainSearchKey;
            }
            else
            {
                SearchKey = "";
            }
            // The default tree is built before the request is sent, so the callback can select its
            // first exchange.
            GetFatherMenuInfo(false);
            GetSunMenuInfo();
        }
        #endregion
    }
}
