/*
 * Slices a full list of models into one page held in an observable collection and keeps a
 * PaginationInfo in step. InitData hands over the list, the target collection and the page
 * settings. PaginationData then recomputes the counts and refills that collection for the current
 * PageIndex.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Threading;
using System.Windows.Threading;
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Core.Controls
{
    public class PageHelper<T> where T : IIndexModel
    {
        #region Fields
        IList<T> _allDataList = new List<T>();
        IList<T> _currDataList = new List<T>();

        int _defaultPageSize = 1000;
        #endregion

        #region Proterities
        ObservableCollection<T> pageDataList;
        public ObservableCollection<T> PageDataList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return pageDataList;
            }
        }

        PaginationInfo pageInfo;
        public PaginationInfo PageInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return pageInfo;
            }
        }
        #endregion

        #region Methods

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitData(IList<T> dataList, ObservableCollection<T> pageDataList, PaginationInfo pageInfo, int pageSize = 0)
        {
            _allDataList = dataList;
            this.pageInfo = pageInfo ?? new PaginationInfo();
            this.pageDataList = pageDataList ?? new ObservableCollection<T>();
            // A page size of zero keeps the page size already set on pageInfo, or falls back to the default of 1000.
            PageInfo.PageSize = pageSize != 0 ? pageSize : (PageInfo.PageSize == 0 ? _defaultPageSize : PageInfo.PageSize);
            pageInfo = PageInfo;
            pageDataList = PageDataList;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PaginationData()
        {
            if (_allDataList != null)
            {
                // Zero is treated as unset, so the page size falls back to 1000 and the page index
                // to the first page.
                PageInfo.PageSize = PageInfo.PageSize == 0 ? _defaultPageSize : PageInfo.PageSize;
                PageInfo.PageIndex = PageInfo.PageIndex == 0 ? 1 : PageInfo.PageIndex;
                PageInfo.RecordCount = _allDataList.Count;
                // Page count rounds up: 2500 records at 1000 per page gives 2500/1000 + 1 = 3
                // pages, and zero records gives 0.
                PageInfo.PageCount = _allDataList.Count % PageInfo.PageSize == 0 ? PageInfo.RecordCount / PageInfo.PageSize : PageInfo.RecordCount / PageInfo.PageSize + 1;
                // This is the start offset of the page in the full list; for example, page 3 at
                // size 1000 starts at 2000.
                int index = PageInfo.PageSize * (PageInfo.PageIndex - 1), pageIndex = 0;
                if (pageDataList == null)
                {
                    pageDataList = new ObservableCollection<T>();
                }
                // Clearing the collection instead of replacing it keeps bindings to the same
                // instance.
                pageDataList.Clear();
                while (pageIndex++ < PageInfo.PageSize)
                {
                    // Past the end of the list nothing is added, so the last page can be short
                    // (500 items on page 3) and a PageIndex beyond PageCount gives an empty page.
                    if (_allDataList.Count > index)
                    {
                        var model = _allDataList[index++];
                        // index has already been incremented, so ModelIndex is the 1-based
                        // position in the full list: the item at offset 2000 gets 2001.
                        model.ModelIndex = index;
                        pageDataList.Add(model);
                    }
                }
            }
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void PageChanged(out bool isLoading)
        {
            isLoading = true;
            //查询数据
            PaginationData();
            isLoading = false;
        }
    }
}
