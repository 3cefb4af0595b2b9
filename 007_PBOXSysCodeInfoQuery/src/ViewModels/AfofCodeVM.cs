/*
 * Drives a query screen that fetches code records with one server request, groups them into
 * accordion sections by exchange type and shows the chosen section's rows as a numbered list. On
 * load, the search key is copied from the parent CodeArgSetVM, default sections are built from
 * dictionary entry 1301, and then the request runs. Its callback either replays the search or
 * selects the first section. A search narrows the full list into F112303_InfoList_Filter, rebuilds
 * the sections from the types that remain and reselects the first one. Choosing a section
 * redisplays rows from the full list or the filtered list, depending on whether a key is present.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Sdk.Response;
using PBOX.SysCodeInfoQuery.Views;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 交易所代码查询ViewModel
    /// <remarks>
    /// 申请功能号：112303
    /// 功能名：交易所代码查询ViewModel
    /// 服务端：12303
    /// 模块名：SysCodeInfoQuery
    /// 对应窗体：
    ///           UI: SysCodeInfoQuery/AfofCodeUC.xaml
    /// </remarks>
    /// </summary>
    public class AfofCodeVM : UfcViewModel
    {
        #region 构造函数

        public AfofCodeVM()
        {
        }

        #endregion

        #region 私有成员

        /// <summary>
        /// 是否已加载
        /// </summary>
        private bool _isLoaded;

        #endregion

        /// <summary>
        /// 标题
        /// </summary>
        public string TitleName
        {
            // Set from the section name in ExchangeTypeSelect, and cleared to an empty string
            // whenever no section is selected.
            get { return GetValue(() => TitleName); }
            set { SetValue(() => TitleName, value); }
        }

        #region 命令

        /// <summary>
        /// 数据搜索事件
        /// </summary>
        public ICommand SearchButtonClick
        {
            // Each read of these command properties builds a new RelayCommand. The search command
            // reruns SearchData against the rows already loaded and sends no new request.
            get { return new RelayCommand<Object>(o => { SearchData(); }); }
        }

        /// <summary>
        /// 查看更多
        /// </summary>
        public ICommand btnMoreCommand
        {
            // The command parameter is passed straight to btnClik, which opens the detail window
            // for that row.
            get { return new RelayCommand<Object>(o => { btnClik(o); }); }
        }

        /// <summary>
        /// 手风琴菜单选中命令
        /// </summary>
        public ICommand MyItemSelectedCommand
        {
            // OfCodeSeletedItem reads ExchangeTypeSelectedItem rather than a command parameter, so
            // the selection must already be set when this runs.
            get { return new RelayCommand(OfCodeSeletedItem); }
        }

        /// <summary>
        /// 所在页面加载命令
        /// </summary>
        public ICommand UserControlLoadedCommand
        {
            // Loading can execute only while _isLoaded is false.
            get { return new RelayCommand(UserControlLoadedAction, () => !_isLoaded); }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 创建父级菜单
        /// </summary>
        private List<AccordionModel> GetFatherMenuInfo(bool isSearch)
        {
            var fatherList = new List<AccordionModel>();
            // The array has a fixed capacity of ten. Slots the search branch does not fill stay
            // null, and the counter below stops at ten so the index never passes the end.
            string[] filter = new string[10];
            Menu_InfoShow = new ObservableCollection<AccordionModel>();
            if (isSearch)
            {
                // With no filtered rows the filter is empty, so no sections are built and nothing
                // can be selected afterwards.
                if (F112303_InfoList_Filter == null || F112303_InfoList_Filter.Count == 0)
                    filter = new string[] { };
                else
                {
                    int i = 0;
                    // Grouping yields each exchange type once, in ascending key order. A key is
                    // kept only if it is a substring of "12", so "1" and "2" pass while "3" does
                    // not. Example: filtered rows with types 2, 1, 2 give the groups 1 and 2, so
                    // filter becomes ["1", "2", null, ...].
                    foreach (var item in F112303_InfoList_Filter.GroupBy(a => a.ExchangeType).OrderBy(g => g.Key))
                    {
                        //判断是否需要此值,同时确保不出现数组过界情况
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
            else
                filter = new[] { "1", "2" };
            // Sections come from shared dictionary items whose DictEntry is 1301 and whose
            // SubEntry is in the filter. The prompt becomes the section title, and the sub-entry
            // becomes the value that ExchangeTypeSelect matches. The parallel query is not marked
            // as ordered, so section order is not guaranteed to follow dictionary order.
            var list =
    HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry)).Select(
        s => new AccordionModel() { Name = s.DictPrompt, Value = s.SubEntry, Children = new ObservableCollection<AccordionModel>() })
        .ToList();
            // Replacing the whole collection refreshes the bound accordion. Every section has an
            // empty child list.
            Menu_InfoShow = new ObservableCollection<AccordionModel>(list);
            return fatherList;
        }

        /// <summary>
        /// 查看更多
        /// </summary>
        /// <param name="obj"></param>
        public void btnClik(object obj)
        {
            if (obj == null)
            {
                return;
            }

            try
            {
                // The cast expects an F112303_Info row. Any other type throws
                // InvalidCastException, which the catch below reports in a message box like any
                // other failure.
                var popup = new AfofCodeDetailWnd((F112303_Info)obj, true);
                // The main window owns the dialog, and ShowDialog blocks until the dialog closes.
                popup.Owner = Application.Current.MainWindow;
                popup.ShowDialog();
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// 手风琴菜单选中事件
        /// </summary>
        private void OfCodeSeletedItem()
        {
            // With no section selected, the grid and title are cleared so they don't show stale
            // rows.
            if (ExchangeTypeSelectedItem == null)
            {
                F112303_InfoShow = new ObservableCollection<F112303_Info>();
                TitleName = "";
                return;
            }

            // A non-blank key means the filtered list is current, so the section's rows are taken
            // from it; otherwise they come from the full list.
            if (String.IsNullOrWhiteSpace(SearchKey))
                ExchangeTypeSelect(F112303_InfoList, ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem.Name);
            else
                ExchangeTypeSelect(F112303_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
        }

        /// <summary>
        /// 所在页面加载事件
        /// </summary>
        public void UserControlLoadedAction()
        {
            // A negative menu id on the parent stops loading before any request is sent.
            if (Parent.MenuId < 0)
                return;
            // Parent is cast to CodeArgSetVM. The key stored there survives this control being
            // loaded again, and writing SearchKey writes it back to the parent.
            if (!String.IsNullOrWhiteSpace(((CodeArgSetVM)Parent).MainSearchKey))
            {
                SearchKey = ((CodeArgSetVM)Parent).MainSearchKey;
            }
            else
                SearchKey = "";
            // Default sections for types 1 and 2 are built before the request, so the callback has
            // a first section to select.
            GetFatherMenuInfo(false);
            afofcode_Query();


        }

        /// <summary>
        /// 查询F112303 交易所代码查询
        /// </summary>
        public void afofcode_Query()
        {
            try
            {
                // The request carries only the parent's menu id.
                var request = new F112303_Request() { MenuId = Parent.MenuId };
                _Context.CmdManger.F112303_Command.Execute(request, wr =>
                    {
                        if (!wr.IsError)
                        {
                            if (wr.Result != null)
                            {
                                // This becomes the full list that every later search and section
                                // choice reads from. A null result leaves the previous list in
                                // place.
                                F112303_InfoList = new ObservableCollection<F112303_Info>(wr.Result);

                                // A pending key reruns the search, which rebuilds the sections.
                                // Otherwise the first default section is selected directly on the
                                // view's accordion.
                                if (!String.IsNullOrWhiteSpace(SearchKey))
                                {
                                    SearchData();
                                }
                                else
                                    ((AfofCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                            }
                        }
                        else
                            Utils.ShowCommunicationExceptionMessageBox(wr);
                    });
            }
            catch (Exception e)
            {
                // Exceptions thrown while issuing the request are shown and logged. Error replies
                // go to the communication message box in the callback instead.
                HsMessageBox.Show(e.Message);
                UcfContext.LogError(e.Message, null);
            }
        }

        /// <summary>
        /// 菜单列表
        /// </summary>
        public ObservableCollection<AccordionModel> Menu_InfoShow
        {
            get { return GetValue(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }

        /// <summary>
        /// 当前类型
        /// </summary>
        public AccordionModel ExchangeTypeSelectedItem
        {
            // Value is the exchange-type code that rows are matched against, and Name is the text
            // shown as the title.
            get { return GetValue(() => ExchangeTypeSelectedItem); }
            set { SetValue(() => ExchangeTypeSelectedItem, value); }
        }

        /// <summary>
        /// 请求详情
        /// </summary>
        public ObservableCollection<F112303_Info> F112303_InfoList
        {
            // Holds the unfiltered rows from the last successful query. A search never replaces
            // this list.
            get { return GetValue(() => F112303_InfoList); }
            set { SetValue(() => F112303_InfoList, value); }
        }

        /// <summary>
        /// 股票代码关键字搜索
        /// </summary>
        public String SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set
            {
                // Every set also writes MainSearchKey on the parent, so Parent must be a
                // CodeArgSetVM whenever this setter runs, or the cast throws.
                SetValue(() => SearchKey, value);
                ((CodeArgSetVM)Parent).MainSearchKey = value;
            }
        }

        /// <summary>
        /// 搜索操作
        /// </summary>
        private void SearchData()
        {
            // With no rows loaded, a search does nothing and leaves the current display as it is.
            if (F112303_InfoList != null && F112303_InfoList.Count > 0)
            {
                if (String.IsNullOrWhiteSpace(SearchKey))
                {
                    // Clearing the key empties the filtered list and restores the default sections
                    // before redisplaying from the full list.
                    F112303_InfoList_Filter = new ObservableCollection<F112303_Info>();
                    GetFatherMenuInfo(false);
                    ((AfofCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112303_InfoShow = new ObservableCollection<F112303_Info>();
                        TitleName = "";
                        return;
                    }
                    ExchangeTypeSelect(F112303_InfoList, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
                else
                {
                    // Example: the key "600" keeps rows whose code or name contains 600, and the
                    // sections then shrink to the types those rows have.
                    F112303_InfoList_Filter = SearchStockAction(F112303_InfoList, SearchKey);
                    GetFatherMenuInfo(true);
                    ((AfofCodeUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();

                    // If no type survives the search, the sections are empty and nothing is
                    // selected, so the grid and title are cleared.
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112303_InfoShow = new ObservableCollection<F112303_Info>();
                        TitleName = "";
                        return;
                    }
                    ExchangeTypeSelect(F112303_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
            }
        }

        /// <summary>
        /// 筛选过的股票信息
        /// </summary>
        public ObservableCollection<F112303_Info> F112303_InfoList_Filter
        {
            // Holds the result of the last non-blank search. It is reset to an empty collection
            // when the key is cleared.
            get { return GetValue(() => F112303_InfoList_Filter); }
            set { SetValue(() => F112303_InfoList_Filter, value); }
        }

        /// <summary>
        /// 界面绑定的datasourdce
        /// </summary>
        public ObservableCollection<F112303_Info> F112303_InfoShow
        {
            // Holds the rows of the selected section from the current list, numbered from 1.
            get { return GetValue(() => F112303_InfoShow); }
            set { SetValue(() => F112303_InfoShow, value); }
        }

        /// <summary>
        /// 股票代码关键字搜索动作
        /// </summary>
        /// <param name="sourceInfoList"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private ObservableCollection<F112303_Info> SearchStockAction(ObservableCollection<F112303_Info> sourceInfoList, string obj)
        {
            // An empty key or a null source returns the source collection itself, not a copy.
            if (!String.IsNullOrEmpty(obj) && sourceInfoList != null)
            {
                // Matching is a case-sensitive ordinal substring test on the trimmed key. Code
                // matches come first, then name matches. Distinct drops rows matched by both, so
                // each row appears once in first-seen order.
                List<F112303_Info> resList = sourceInfoList.Where(item => item.StockCode.Contains(obj.Trim())).ToList();
                resList.AddRange(sourceInfoList.Where(item => item.StockName.Contains(obj.Trim())).ToList());
                return new ObservableCollection<F112303_Info>(resList.Distinct().ToList());

            }
            return sourceInfoList;
        }

        /// <summary>
        /// 按照交易类型区分
        /// </summary>
        /// <param name="f112303_InfoList"></param>
        /// <param name="exchangetype"></param>
        private void ExchangeTypeSelect(ObservableCollection<F112303_Info> f112303_InfoList, String exchangetype, string exchangetypeName)
        {
            // A null list changes nothing, leaving the previous title and rows in place.
            if (f112303_InfoList != null)
            {
                TitleName = exchangetypeName;
                // A row is kept only if its ExchangeType string equals the section value exactly.
                F112303_InfoShow = new ObservableCollection<F112303_Info>(f112303_InfoList.Where((tmp => tmp.ExchangeType == exchangetype)));
                //更新序号
                for (int i = 0; i < F112303_InfoShow.Count(); i++)
                {
                    // StockNumber is written on the row objects themselves, which the full and
                    // filtered lists share, so the numbers reflect the last section displayed. For
                    // example, three matching rows get 1, 2 and 3.
                    F112303_InfoShow[i].StockNumber = i + 1;
                }
            }
        }

        #endregion

    }
}
