/*
 * Loads the full list of F360463_Info records through a command, numbers them from 1, filters them
 * by a search key and shows one page at a time in an HsDataGrid. Three collections share the data:
 * the source holds the last loaded list, the filter holds the search result that paging works on,
 * and the show list holds the current page. The add and modify buttons open modal windows. Reloads
 * happen after a delete, on refresh, or when a string message reaches MsgHandle through the event
 * aggregator. A message naming the add or modify view model makes the grid jump to and select the
 * saved row.
 */
using System;
using System.Windows.Input;
using System.Linq.Expressions;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using System.Collections.ObjectModel;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Windows;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Sdk;
using PBOX.SysCodeInfoQuery.Views;
using System.Data;
using HSUF.Framework;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using HSUF.Wpf.Core.Threading;
using System.Linq;
using HSUCF.WPF.Controls;
using HSUF.Framework.Models;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 合约代码模板管理ViewModel类
    /// </summary>
    public class MelvinexCodeModelMgrVM : UfcViewModel, IHandle<string>
    {
        #region 数据成员
        /// <summary>
        /// 内部数据成员，显示数据的表格控件
        /// </summary>
        private HsDataGrid _dataGrid;
        /// <summary>
        /// 分页的每页记录数的基础值的全局静态资源，key不要改
        /// </summary>
        public const string PBOX_PAGESIZE_DEFAULT = "PboxPageSizeBase";
        #endregion

        #region 构造器

        /// <summary>
        /// Subscribes to the shared event aggregator so that string messages routed to this view
        /// model reach MsgHandle.
        /// </summary>
        public MelvinexCodeModelMgrVM()
        {
            UcfContext.EventAggregator.Subscribe(this, null);
        }
        #endregion

        #region 属性

        /// <summary>
        /// 合约品种代码模板前缀
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 分页的每页记录数量
        /// </summary>
        public int PageSize
        {
            get { return GetValue(() => PageSize); }
            set { SetValue(() => PageSize, value); }
        }

        /// <summary>
        /// 当前页号
        /// </summary>
        public int CurrentPageIndex
        {
            get { return GetValue(() => CurrentPageIndex); }
            set { SetValue(() => CurrentPageIndex, value); }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public int MaxPageCount
        {
            get { return GetValue(() => MaxPageCount); }
            set { SetValue(() => MaxPageCount, value); }
        }
        /// <summary>
        /// 总记录数
        /// </summary>
        public int RecordCount
        {
            get { return GetValue(() => RecordCount); }
            set { SetValue(() => RecordCount, value); }
        }
        /// <summary>
        /// 源数据列表
        /// 任何修改必须对此处的数据进行修改
        /// </summary>
        public ObservableCollection<F360463_Info> F360463_InfoListSource
        {
            // After each load this is the same collection instance as F360463_InfoListFilter. A
            // non-empty search gives the filter its own collection, and every search reads from
            // here.
            get { return GetValue(() => F360463_InfoListSource); }
            set { SetValue(() => F360463_InfoListSource, value); }
        }

        /// <summary>
        /// 查询显示列表
        /// </summary>
        public ObservableCollection<F360463_Info> F360463_InfoListFilter
        {
            // The list that paging works on: the source itself when the search key is empty,
            // otherwise a new collection of the matching rows.
            get { return GetValue(() => F360463_InfoListFilter); }
            set { SetValue(() => F360463_InfoListFilter, value); }
        }

        /// <summary>
        /// 显示列表
        /// </summary>
        public ObservableCollection<F360463_Info> F360463_InfoListShow
        {
            // Rows of the current page. PaginationData replaces it with a new PagedList, while
            // PaginationPositionNewItem clears and refills whatever collection it already holds.
            get { return GetValue(() => F360463_InfoListShow); }
            set { SetValue(() => F360463_InfoListShow, value); }
        }
        #endregion


        #region 按钮命令绑定
        /// <summary>
        /// DataGridLoadedCommand命令
        /// </summary>
        public ICommand DataGridLoadedCommand
        {
            get
            {
                // The grid passes itself as the parameter. If the parameter is not an HsDataGrid,
                // _dataGrid becomes null and PaginationPositionNewItem only fills the page without
                // scrolling or selecting.
                return new RelayCommand<object>(o => _dataGrid = o as HsDataGrid);
            }
        }

        /// <summary>
        /// PluginLoadedCommand命令
        /// </summary>
        public ICommand PluginLoadedCommand
        {
            get { return new RelayCommand(PluginLoadedAction); }
        }

        /// <summary>
        /// 分页命令
        /// </summary>
        public ICommand PageIndexChangeCommand
        {
            // Ignores the parameter and re-pages the current filter list with whatever
            // CurrentPageIndex holds when the command runs.
            get { return new RelayCommand<object>(o => PaginationData(F360463_InfoListFilter)); }
        }

        /// <summary>
        /// 查询按钮命令
        /// </summary>
        public ICommand SearchButtonClick
        {
            get { return new RelayCommand(SearchDataAciton); }
        }

        /// <summary>
        /// 添加按钮命令
        /// </summary>
        public ICommand BtnAddClickCommand
        {
            get { return new RelayCommand(BtnAddAction); }
        }

        /// <summary>
        /// 刷新按钮命令
        /// </summary>
        public ICommand BtnRefreshClickCommand
        {
            get { return new RelayCommand(RefreshAction); }
        }

        /// <summary>
        /// 修改按钮命令
        /// </summary>
        public ICommand BtnModCommand
        {
            get { return new RelayCommand<object>(o => BtnModAction(o)); }
        }

        /// <summary>
        /// 删除按钮命令
        /// </summary>
        public ICommand BtnDeleteCommand
        {
            get { return new RelayCommand<object>(o => BtnDelAction(o)); }
        }
        #endregion

        #region 按钮执行动作

        /// <summary>
        /// PluginLoadedAction动作
        /// </summary>
        private void PluginLoadedAction()
        {
            // The page size comes from an application resource, which must be a boxed int for the
            // cast. If the resource is missing, each page shows one row.
            object resource = Application.Current.TryFindResource(PBOX_PAGESIZE_DEFAULT);
            PageSize = resource == null ? 1 : (int)resource; 

            // The first load passes no prefix, so it ends in plain paging rather than positioning
            // on an item.
            ReqF360463_Info();
        }

        /// <summary>
        /// 刷新按钮动作
        /// </summary>
        private void RefreshAction()
        {
            if (SearchKey != null)
            {
                SearchKey = null; 
            }
            // The reload ignores the search key and pages the whole list, so the key is cleared to
            // keep the search box consistent with the grid.
            ReqF360463_Info();
        }
        /// <summary>
        /// 请求数据
        /// </summary>
        private void ReqF360463_Info(string prefix=null)
        {
            // The request carries no filter and always returns the full list. The prefix argument
            // only decides how the result is paged once it arrives.
            _Context.CmdManger.F360463_Command.Execute(new F360463_Request(), wr =>
            {
                if (!wr.IsError)
                {
                    F360463_InfoListFilter = wr.Result;
                    // Numbers are 1-based positions in the full list. Filtered rows later keep
                    // these numbers instead of being renumbered.
                    for (int i = 0; i < F360463_InfoListFilter.Count(); i++)
                    {
                        F360463_InfoListFilter[i].Number = i + 1;
                    }
                    F360463_InfoListSource = F360463_InfoListFilter;

                    // With no prefix the grid keeps its page number. With a prefix it jumps to the
                    // page containing the first row whose Prefix equals it.
                    if (prefix == null)
                        PaginationData(F360463_InfoListFilter);
                    else
                        PaginationPositionNewItem(F360463_InfoListFilter, prefix);
                }
                else
                {
                    wr.ShowCommunicationExceptionMessageBox();
                }
            });
        }

        /// <summary>
        /// 添加后定位新增项方法
        /// </summary>
        /// <param name="sourceInfoList"></param>
        /// <param name="prefix"></param>
        private void PaginationPositionNewItem(ObservableCollection<F360463_Info> sourceInfoList, string prefix)
        {
            // Returns without touching the grid when the prefix is absent or when no row has
            // exactly this Prefix (a case-sensitive Equals).
            if (sourceInfoList == null || prefix == null) return;

            var newItemm = sourceInfoList.FirstOrDefault(x => x.Prefix.Equals(prefix));
            if (newItemm == null) return;

            var index = sourceInfoList.IndexOf(newItemm);
            // Guards the division on the next lines against a zero page size.
            PageSize = PageSize == 0 ? 1 : PageSize;
            RecordCount = sourceInfoList.Count;
            // Converts the 0-based index to a 1-based page. With PageSize 20 and index 45, the
            // page is (45+20)/20 = 3, and index 19 gives (19+20)/20 = 1.
            CurrentPageIndex = (index + PageSize) / PageSize;

            // Start of the page in the list: 20*(3-1) = 40 in the example, so indexes 40 to 59 are
            // copied.
            int noIndex = PageSize * (CurrentPageIndex - 1);
            var count = 0;
            F360463_InfoListShow.Clear();
            // Runs PageSize times. On the last page the inner check skips the steps past the end
            // of the list. Numbers are reset to position+1 (41 to 60 in the example).
            while (count++ < PageSize)
            {
                if (sourceInfoList.Count > noIndex)
                {
                    var item = sourceInfoList[noIndex++];
                    item.Number = noIndex;
                    F360463_InfoListShow.Add(item);
                }
            }

            // The grid needs at least one row, and the scroll calls below also need at least one
            // column.
            if (_dataGrid == null || _dataGrid.Items == null || _dataGrid.Items.Count < 1) return;
            // Scrolls to the bottom first so that the second scroll moves upward to the new row.
            _dataGrid.ScrollIntoView(_dataGrid.Items[_dataGrid.Items.Count-1], _dataGrid.Columns[0]);
            _dataGrid.SelectedItem = newItemm;

            _dataGrid.ScrollIntoView(_dataGrid.SelectedItem, _dataGrid.Columns[0]);
        }
        /// <summary>
        /// 添加按钮动作
        /// </summary>
        private void BtnAddAction()
        {
            // The window is modal, and nothing here reloads after it closes; the list is refreshed
            // only when MsgHandle receives a message.
            Window window = new MelvinexCodeModelAddWnd(MenuId);
            window.Owner = CurrentPlugin.PluginWindow;
            window.ShowDialog();
        }

        /// <summary>
        /// 修改按钮动作
        /// </summary>
        private void BtnModAction(object obj)
        {
            // Expects the clicked row's F360463_Info as the parameter and copies its fields into
            // an F360469_Info for the modify window. MelvinexCodeType becomes FutucodeType.
            var f360463 = obj as F360463_Info;

            var f360469 = new F360469_Info
            {

                ExchangeType = f360463.ExchangeType,
                FutucodeType = f360463.MelvinexCodeType,
                Prefix = f360463.Prefix,
                MelvinexNamePrefix = f360463.MelvinexNamePrefix,
                MelvinexReportUnit = f360463.MelvinexReportUnit,
                PriceUnit = f360463.PriceUnit,
                OpenUnit = f360463.OpenUnit,
                DropUnit = f360463.DropUnit,
                MaxMarketAmount =f360463.MaxMarketAmount,
                MaxLimitedAmount = f360463.MaxLimitedAmount,
                MinMarketAmount = f360463.MinMarketAmount,
                MinLimitedAmount = f360463.MinLimitedAmount,
                
                
            };

            // Each drop-down gets its full dictionary list, and its selection is the entry whose
            // Value matches the row. If no entry matches, the selection is null.
            var exchangeTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301", null);
            f360469.Exchange_TypeList = new ObservableCollection<NameValue>(exchangeTypeList);
            f360469.Exchange_Type = exchangeTypeList.Where(p => p.Value == f360463.ExchangeType).FirstOrDefault(); ;


            var futureUnit = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250006", null);
            f360469.MelvinexReport_UnitList = new ObservableCollection<NameValue>(futureUnit);
            // The unit fields are compared through ToString, while the exchange type is compared
            // directly.
            f360469.MelvinexReport_Unit = futureUnit.Where(p => p.Value == f360463.MelvinexReportUnit.ToString()).FirstOrDefault();


            var orderUnit = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250007", null);
            f360469.Price_UnitList = new ObservableCollection<NameValue>(orderUnit);
            f360469.Price_Unit = orderUnit.Where(p => p.Value == f360463.PriceUnit.ToString()).FirstOrDefault();

            // Like the add window, this one is modal, and any reload comes through MsgHandle.
            Window window = new MelvinexCodeModelModWnd(MenuId,f360469);
            window.Owner = CurrentPlugin.PluginWindow;
            window.ShowDialog();
        }

        /// <summary>
        /// 删除按钮动作
        /// </summary>
        private void BtnDelAction(object obj)
        {
            // The dialog defaults to No. Any result other than No goes on to delete.
            var result = HsMessageBox.Show("是否确定删除所选的合约代码模板信息？", "提醒", MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No);
            if (result == MessageBoxResult.No)
                return;

            var f360463 = obj as F360463_Info;

            // Identifies the template to delete by exchange type and code type, together with the
            // menu and the operator's branch.
            var request = new F360470_Request()
            {
                MenuId = MenuId,
                BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                ExchangeType = f360463.ExchangeType,
                FutucodeType = f360463.MelvinexCodeType,
            };

            // Both outcomes reload the full list without a prefix, so the grid stays on its page
            // number, clamped to the new page count.
            _Context.CmdManger.F360470_Command.Execute(request, wr =>
            {
                if (!wr.IsError)
                {
                    HsMessageBox.Show("删除合约代码模板成功");
                    ReqF360463_Info();
                }
                else
                {
                    // On failure the list is reloaded before the error box appears.
                    ReqF360463_Info();
                    wr.ShowCommunicationExceptionMessageBox();
                }

            });
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        private void SearchDataAciton()
        {
            // Before the first load finishes there is nothing to search, so the command does
            // nothing.
            if (F360463_InfoListSource == null) return;

            // Keeps rows whose Prefix or MelvinexNamePrefix contains the key as a case-sensitive
            // substring.
            if (!string.IsNullOrEmpty(SearchKey))
            {
                //前缀和商品名称
                F360463_InfoListFilter = new ObservableCollection<F360463_Info>(
                F360463_InfoListSource.Where(item => item.Prefix.ToString().Contains(SearchKey) || 
                    item.MelvinexNamePrefix.ToString().Contains(SearchKey))
                    );
            }
            else
            {
                // An empty key shares the source instance instead of copying it.
                F360463_InfoListFilter = F360463_InfoListSource;
            }

            PaginationData(F360463_InfoListFilter);
        }

        /// <summary>
        /// 分页数据
        /// </summary>
        private void PaginationData(ObservableCollection<F360463_Info> sourceInfoList)
        {
            // A zero page size would make the page count divide by zero, and page 0 is not a valid
            // 1-based page.
            PageSize = PageSize == 0 ? 1 : PageSize;
            CurrentPageIndex = CurrentPageIndex == 0 ? 1 : CurrentPageIndex;
            if (sourceInfoList != null)
            {
                // CurrentPageIndex is kept as it was, so after a search or refresh the grid stays
                // on the same page number of the new list, or its last page if that is fewer.
                int pageCount = (sourceInfoList.Count + PageSize - 1) / PageSize;
                // Clamps to the last page. With 45 records and PageSize 20, pageCount = (45+19)/20
                // = 3, so page 5 becomes 3. An empty list gives 0 pages and falls back to page 1.
                if (CurrentPageIndex > pageCount)
                    CurrentPageIndex = pageCount == 0 ? 1 : pageCount;
                // RecordCount is taken from the PagedList's TotalCount, and the PagedList becomes
                // the new show collection. A null list only normalizes the page size and page
                // index.
                var pageInfos = new HSUF.Framework.Core.Page.PagedList<F360463_Info>(sourceInfoList, CurrentPageIndex, PageSize);
                RecordCount = pageInfos.TotalCount;
                F360463_InfoListShow = pageInfos;
            }
        }
        #endregion
        /// <summary>
        /// 消息处理接口
        /// </summary>
        /// <param name="value">发送的消息</param>
        public void MsgHandle(string value, string srcHandleID = null)
        {
            // A null or other sender id compares unequal, so the value is treated as a prefix only
            // when it comes from the add or modify view model. The search key is cleared so the
            // repositioned page comes from the full list.
            if (String.Compare(srcHandleID, "MelvinexCodeModelAddVM") == 0 || String.Compare(srcHandleID, "MelvinexCodeModelModVM") == 0)
            {
                SearchKey = null;
                ReqF360463_Info(value);
            }
            else
                ReqF360463_Info();
        }
    
    }

}
