/*
 * Backs a two-tab query view: the first tab lists F360215_Info records and the second lists
 * F360216_Info records. Each tab's records are fetched through the context's command manager. Each
 * tab keeps three collections: the full result, the subset matching its search key, and the single
 * page bound for display. Data flows from a query callback into the full list, then through the
 * filter into the filtering results, then through pagination into the show list. The search,
 * refresh and page-change commands dispatch on TabIndex: 1 goes to the second tab, and 0 or any
 * other value goes to the first.
 */
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 标的券
    /// </summary>
    public class MarginInformationVM : UfcViewModel
    {
        #region Attributes
        /// <summary>
        /// Resource key looked up in the application's resources to get the default page size for
        /// both tabs.
        /// </summary>
        public const string PBOX_PAGESIZE_DEFAULT = "PboxPageSizeBase";
        #endregion

        public MarginInformationVM() : base()
        {

            // These values match TabIndex 0, so the first tab's search box shows first. The first
            // tab's page index starts at 0, which pagination treats as page 1.
            IsLoadedOfCode = false;
            AsSureCodeCurrentPageIndex = 0;
            // The collections are created empty so bindings have an instance before any query
            // returns.
            F360215_InfoList = new ObservableCollection<F360215_Info>();
            F360215_InfoListShow = new ObservableCollection<F360215_Info>();
            F360215_InfoListFilteringResults = new ObservableCollection<F360215_Info>();

            F360216_InfoList = new ObservableCollection<F360216_Info>();
            F360216_InfoListShow = new ObservableCollection<F360216_Info>();
            F360216_InfoListFilteringResults = new ObservableCollection<F360216_Info>();

            AsSureCodeSearchVisibility = true;
            UnderlyCodeSearchVisibility = false;
        }



        #region Properties

        public bool IsLoadedOfCode
        {
            // True while a query is outstanding. Both tab queries set and clear this same flag.
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }

        /// <summary>
        /// 确定券搜索框的可见性
        /// </summary>
        public bool AsSureCodeSearchVisibility
        {
            get { return GetValue(() => AsSureCodeSearchVisibility); }
            set { SetValue(() => AsSureCodeSearchVisibility, value); }
        }

        /// <summary>
        /// 标的券搜索框的可见性
        /// </summary>
        public bool UnderlyCodeSearchVisibility
        {
            get { return GetValue(() => UnderlyCodeSearchVisibility); }
            set { SetValue(() => UnderlyCodeSearchVisibility, value); }
        }

        /// <summary>
        /// 标签Tab的索引
        /// </summary>
        public int TabIndex
        {
            get { return GetValue(() => TabIndex); }
            set { SetValue(() => TabIndex, value); }
        }

        /// <summary>
        /// 确定券的搜索关键字
        /// </summary>
        public string AsSureCodeSearchKey
        {
            get { return GetValue(() => AsSureCodeSearchKey); }
            set { SetValue(() => AsSureCodeSearchKey, value); }
        }

        /// <summary>
        /// 标的券的搜索关键字
        /// </summary>
        public string UnderlyCodeSearchKey
        {
            get { return GetValue(() => UnderlyCodeSearchKey); }
            set { SetValue(() => UnderlyCodeSearchKey, value); }
        }

        /// <summary>
        /// 确定券的数据集合 - 显示
        /// </summary>
        public ObservableCollection<F360215_Info> F360215_InfoListShow
        {
            get { return GetValue(() => F360215_InfoListShow); }
            set { SetValue(() => F360215_InfoListShow, value); }
        }

        /// <summary>
        /// 确定券的数据集合 - 全部
        /// </summary>
        public ObservableCollection<F360215_Info> F360215_InfoList
        {
            get { return GetValue(() => F360215_InfoList); }
            set { SetValue(() => F360215_InfoList, value); }
        }

        /// <summary>
        /// 确定券的数据集合 - 过滤-搜索结果
        /// </summary>
        public ObservableCollection<F360215_Info> F360215_InfoListFilteringResults
        {
            // After a search with an empty key, this holds the same instance as F360215_InfoList
            // rather than a copy, because the filter returns its source unchanged.
            get { return GetValue(() => F360215_InfoListFilteringResults); }
            set { SetValue(() => F360215_InfoListFilteringResults, value); }
        }

        /// <summary>
        /// 标的券的数据集合 - 显示
        /// </summary>
        public ObservableCollection<F360216_Info> F360216_InfoListShow
        {
            get { return GetValue(() => F360216_InfoListShow); }
            set { SetValue(() => F360216_InfoListShow, value); }
        }

        /// <summary>
        /// 标的券的数据集合 - 全部
        /// </summary>
        public ObservableCollection<F360216_Info> F360216_InfoList
        {
            get { return GetValue(() => F360216_InfoList); }
            set { SetValue(() => F360216_InfoList, value); }
        }

        /// <summary>
        /// 标的券的数据集合 - 过滤-搜索结果
        /// </summary>
        public ObservableCollection<F360216_Info> F360216_InfoListFilteringResults
        {
            get { return GetValue(() => F360216_InfoListFilteringResults); }
            set { SetValue(() => F360216_InfoListFilteringResults, value); }
        }

        /// <summary>
        /// 确定券当前分页显示数据量
        /// </summary>
        public int AsSureCodePageSize
        {
            get { return GetValue(() => AsSureCodePageSize); }
            set { SetValue(() => AsSureCodePageSize, value); }
        }

        /// <summary>
        /// 确定券分页数据总条数
        /// </summary>
        public int AsSureCodeRecordCount
        {
            get { return GetValue(() => AsSureCodeRecordCount); }
            set { SetValue(() => AsSureCodeRecordCount, value); }
        }

        /// <summary>
        /// 确定券分页数据总页数
        /// </summary>
        public int AsSureCodeMaxPageCount
        {
            // Ceiling of the record count over the page size. For example, 25 records at 10 per
            // page gives 3, and no records gives 0.
            get { return GetValue(() => AsSureCodeMaxPageCount); }
            set { SetValue(() => AsSureCodeMaxPageCount, value); }
        }

        /// <summary>
        /// 确定券当前页码
        /// </summary>
        public int AsSureCodeCurrentPageIndex
        {
            get { return GetValue(() => AsSureCodeCurrentPageIndex); }
            set { SetValue(() => AsSureCodeCurrentPageIndex, value); }
        }

        /// <summary>
        /// 标的券当前分页显示数据量
        /// </summary>
        public int UnderlyCodePageSize
        {
            get { return GetValue(() => UnderlyCodePageSize); }
            set { SetValue(() => UnderlyCodePageSize, value); }
        }

        /// <summary>
        /// 标的券分页数据总条数
        /// </summary>
        public int UnderlyCodeRecordCount
        {
            get { return GetValue(() => UnderlyCodeRecordCount); }
            set { SetValue(() => UnderlyCodeRecordCount, value); }
        }

        /// <summary>
        /// 标的券分页数据总页数
        /// </summary>
        public int UnderlyCodeMaxPageCount
        {
            get { return GetValue(() => UnderlyCodeMaxPageCount); }
            set { SetValue(() => UnderlyCodeMaxPageCount, value); }
        }

        /// <summary>
        /// 标的券当前页码
        /// </summary>
        public int UnderlyCodeCurrentPageIndex
        {
            get { return GetValue(() => UnderlyCodeCurrentPageIndex); }
            set { SetValue(() => UnderlyCodeCurrentPageIndex, value); }
        }
        #endregion
        #region Commands

        public ICommand SearchButtonClick
        {
            // A new command object is built on every read, and the command parameter is ignored.
            get { return new RelayCommand<object>(ph => SearchData()); }
        }

        public ICommand PluginLoadedCommand
        {
            get { return new RelayCommand(PluginLoadedAction); }
        }

        public ICommand PageIndexChangeCommand
        {
            get { return new RelayCommand(PageIndexChangeAction); }
        }

        public ICommand RefreshButtonClickCommand
        {
            get { return new RelayCommand(RefreshButtonClickAction); }
        }

        public ICommand SelectionChangedCommand
        {
            get { return new RelayCommand(SelectionChangedAction); }
        }
        #endregion


        #region Action

        /// <summary>
        /// 插件加载完成的操作
        /// </summary>
        void PluginLoadedAction()
        {
            // TryFindResource returns null when the key is absent, and the page size then falls
            // back to 1. A non-null resource must be a boxed int, or the unboxing cast throws.
            object pageSize = Application.Current.TryFindResource(PBOX_PAGESIZE_DEFAULT);
            AsSureCodePageSize = pageSize != null ? (int)pageSize : 1;
            UnderlyCodePageSize = pageSize != null ? (int)pageSize : 1;

            // Both queries start here one after the other without waiting. Each one paginates its
            // own tab when its callback runs.
            AsSureCodeQry();
            UnderlyCodeQry();
        }

        /// <summary>
        /// 切换标签页的操作
        /// </summary>
        void SelectionChangedAction()
        {
            // Only tabs 0 and 1 are recognised; any other index shows the first tab's search box.
            switch (TabIndex)
            {
                case 0:
                    AsSureCodeSearchVisibility = true;
                    UnderlyCodeSearchVisibility = false;
                    break;
                case 1:
                    AsSureCodeSearchVisibility = false;
                    UnderlyCodeSearchVisibility = true;
                    break;
                default:
                    AsSureCodeSearchVisibility = true;
                    UnderlyCodeSearchVisibility = false;
                    break;
            }
        }

        /// <summary>
        /// 确定券查询
        /// </summary>
        void AsSureCodeQry()
        {
            IsLoadedOfCode = true;
            // The request carries only the menu id. Results arrive in the callback, which is where
            // every list update for this tab happens.
            _Context.CmdManger.F360215_Command.Execute(new F360215_Request() { MenuId = MenuId }, wr =>
            {
                if (!wr.IsError)
                {
                    // A null or empty result leaves the existing lists untouched, so a refresh
                    // that returns nothing keeps showing the previous rows.
                    if (wr.Result?.Count > 0)
                    {
                        F360215_InfoList = wr.Result;
                        // StockNumber counts from 1 over the full list, so rows keep their
                        // original numbers after filtering. For example, the third record stays 3
                        // even when it is the only match.
                        for (int i = 0; i < F360215_InfoList.Count(); i++)
                        {
                            F360215_InfoList[i].StockNumber = i + 1;
                        }
                        // A copy is stored so the filtered set starts as the full set.
                        // SearchAsSureCodeData then reapplies the current search key and shows
                        // page 1.
                        F360215_InfoListFilteringResults = new ObservableCollection<F360215_Info>(F360215_InfoList);
                        SearchAsSureCodeData();
                    }
                }
                else
                {
                    // On error nothing is replaced; the message box reports the failed response.
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Cleared on both success and error, after any list updates.
                IsLoadedOfCode = false;
            });
        }

        /// <summary>
        /// 标的券查询
        /// </summary>
        void UnderlyCodeQry()
        {
            IsLoadedOfCode = true;
            // Same flow as AsSureCodeQry, using the F360216 request and the second tab's lists and
            // paging values.
            _Context.CmdManger.F360216_Command.Execute(new F360216_Request() { MenuId = MenuId }, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result?.Count > 0)
                    {
                        F360216_InfoList = wr.Result;
                        for (int i = 0; i < F360216_InfoList.Count(); i++)
                        {
                            F360216_InfoList[i].StockNumber = i + 1;
                        }
                        F360216_InfoListFilteringResults = new ObservableCollection<F360216_Info>(F360216_InfoList);
                        SearchUnderlyCodeData();
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                IsLoadedOfCode = false;
            });
        }

        /// <summary>
        /// 分页换页操作
        /// </summary>
        void PageIndexChangeAction()
        {
            // Re-paginates the already filtered results for the active tab, using whatever page
            // index is current. It does not filter again or query again.
            switch (TabIndex)
            {
                case 0:
                    AsSureCodePaginationData(F360215_InfoListFilteringResults);
                    break;
                case 1:
                    UnderlyCodePaginationData(F360216_InfoListFilteringResults);
                    break;
                default:
                    AsSureCodePaginationData(F360215_InfoListFilteringResults);
                    break;
            }
        }

        /// <summary>
        /// 刷新按钮点击操作
        /// </summary>
        void RefreshButtonClickAction()
        {
            switch (TabIndex)
            {
                case 0:
                    // The page is reset to 1 before the query. When results arrive, the search
                    // step resets it to 1 again and applies the current key.
                    AsSureCodeCurrentPageIndex = 1;
                    AsSureCodeQry();
                    break;
                case 1:
                    UnderlyCodeCurrentPageIndex = 1;
                    UnderlyCodeQry();
                    break;
                default:
                    AsSureCodeCurrentPageIndex = 1;
                    AsSureCodeQry();
                    break;
            }
        }

        /// <summary>
        /// 确定券搜索
        /// </summary>
        ObservableCollection<F360215_Info> AsSureCodeFilteringResultsAction(ObservableCollection<F360215_Info> sourceInfoList, string obj)
        {
            // An empty key or a null source returns the source instance itself, not a copy.
            if (string.IsNullOrEmpty(obj) || sourceInfoList == null)
            {
                return sourceInfoList;
            }
            // Matches by substring on the string form of StockCode or on StockName, using
            // string.Contains, which is ordinal and case-sensitive. For example, key 12 matches a
            // code of 3120 and any name containing 12.
            return new ObservableCollection<F360215_Info>(sourceInfoList.Where(item =>
                 item.StockCode.ToString().Contains(obj) ||
                 item.StockName.Contains(obj)).ToList());
        }

        /// <summary>
        /// 标的券搜索
        /// </summary>
        ObservableCollection<F360216_Info> UnderlyCodeFilteringResultsAction(ObservableCollection<F360216_Info> sourceInfoList, string obj)
        {
            if (string.IsNullOrEmpty(obj) || sourceInfoList == null)
            {
                return sourceInfoList;
            }
            // Same matching as the first tab's filter, applied to F360216 records.
            return new ObservableCollection<F360216_Info>(sourceInfoList.Where(item =>
                 item.StockCode.ToString().Contains(obj) ||
                 item.StockName.Contains(obj)).ToList());
        }


        /// <summary>
        /// 确定券分页操作
        /// </summary>
        void AsSureCodePaginationData(ObservableCollection<F360215_Info> sourceInfoList)
        {
            if (sourceInfoList != null)
            {
                // A page size or page index of 0 becomes 1 here. This keeps the modulo and
                // division below from dividing by zero, and makes the initial index of 0 mean the
                // first page.
                AsSureCodePageSize = AsSureCodePageSize == 0 ? 1 : AsSureCodePageSize;
                AsSureCodeCurrentPageIndex = AsSureCodeCurrentPageIndex == 0 ? 1 : AsSureCodeCurrentPageIndex;
                this.AsSureCodeRecordCount = sourceInfoList.Count;
                // Ceiling division: 25 records at size 10 gives 25 % 10 = 5, so 25 / 10 + 1 = 3
                // pages. Exactly 20 records give 2, and 0 records give 0.
                AsSureCodeMaxPageCount = sourceInfoList.Count % AsSureCodePageSize == 0 ?
                                     sourceInfoList.Count / AsSureCodePageSize :
                                     sourceInfoList.Count / AsSureCodePageSize + 1;
                // Zero-based offset of the page's first row; for example, page 3 at size 10 starts
                // at index 20.
                var startIndex = AsSureCodePageSize * (AsSureCodeCurrentPageIndex - 1);
                var index = 0;
                if (F360215_InfoListShow == null)
                {
                    F360215_InfoListShow = new ObservableCollection<F360215_Info>();
                }
                // The show list is cleared and refilled in place, so the instance currently bound
                // stays the same.
                F360215_InfoListShow.Clear();
                // Copies at most one page of rows and stops early at the end of the source. For
                // example, page 3 of 25 rows adds indices 20 to 24, then 25 is not below Count and
                // the loop breaks. A page index past the last page leaves the show list empty.
                while (index++ < AsSureCodePageSize)
                {
                    if (sourceInfoList.Count > startIndex)
                    {
                        F360215_InfoListShow.Add(sourceInfoList[startIndex++]);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 标的券分页操作
        /// </summary>
        void UnderlyCodePaginationData(ObservableCollection<F360216_Info> sourceInfoList)
        {
            if (sourceInfoList != null)
            {
                // Same rules as AsSureCodePaginationData: a size or index of 0 becomes 1, the page
                // count is a ceiling, and the show list is refilled in place.
                UnderlyCodePageSize = UnderlyCodePageSize == 0 ? 1 : UnderlyCodePageSize;
                UnderlyCodeCurrentPageIndex = UnderlyCodeCurrentPageIndex == 0 ? 1 : UnderlyCodeCurrentPageIndex;
                this.UnderlyCodeRecordCount = sourceInfoList.Count;
                UnderlyCodeMaxPageCount = sourceInfoList.Count % UnderlyCodePageSize == 0 ?
                                     sourceInfoList.Count / UnderlyCodePageSize :
                                     sourceInfoList.Count / UnderlyCodePageSize + 1;
                var startIndex = UnderlyCodePageSize * (UnderlyCodeCurrentPageIndex - 1);
                var index = 0;
                if (F360216_InfoListShow == null)
                {
                    F360216_InfoListShow = new ObservableCollection<F360216_Info>();
                }
                F360216_InfoListShow.Clear();
                while (index++ < UnderlyCodePageSize)
                {
                    if (sourceInfoList.Count > startIndex)
                    {
                        F360216_InfoListShow.Add(sourceInfoList[startIndex++]);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 搜索内容
        /// </summary>
        void SearchData()
        {
            // Searches only the active tab. The other tab keeps its previous filter until its own
            // search runs.
            switch (TabIndex)
            {
                case 0:
                    SearchAsSureCodeData();
                    break;
                case 1:
                    SearchUnderlyCodeData();
                    break;
                default:
                    SearchAsSureCodeData();
                    break;
            }
        }


        /// <summary>
        /// 确定券搜索内容
        /// </summary>
        void SearchAsSureCodeData()
        {
            // Every new search starts on page 1.
            AsSureCodeCurrentPageIndex = 1;
            F360215_InfoListFilteringResults = AsSureCodeFilteringResultsAction(F360215_InfoList, AsSureCodeSearchKey);
            // The show list is first replaced with all filtered rows. The pagination call below
            // then clears this new instance and keeps only page 1.
            F360215_InfoListShow = new ObservableCollection<F360215_Info>(F360215_InfoListFilteringResults);
            AsSureCodePaginationData(F360215_InfoListFilteringResults);
        }

        /// <summary>
        /// 标的券搜索内容
        /// </summary>
        void SearchUnderlyCodeData()
        {
            // Mirrors SearchAsSureCodeData for the second tab: go to page 1, filter the full list
            // by UnderlyCodeSearchKey, then paginate the result.
            UnderlyCodeCurrentPageIndex = 1;
            F360216_InfoListFilteringResults = UnderlyCodeFilteringResultsAction(F360216_InfoList, UnderlyCodeSearchKey);
            F360216_InfoListShow = new ObservableCollection<F360216_Info>(F360216_InfoListFilteringResults);
            UnderlyCodePaginationData(F360216_InfoListFilteringResults);
        }
        #endregion
    }
}
