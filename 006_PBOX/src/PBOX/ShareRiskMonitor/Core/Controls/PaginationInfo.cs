/*
 * Holds the page state used by PageHelper: a 1-based page index, page size, total record count and
 * page count. Every setter stores the value and raises PropertyChanged with the property's name,
 * even when the value is unchanged, so bound views refresh on each assignment.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Core.Controls
{
    public class PaginationInfo : ObservableObject
	{
        #region Properties
        /// <summary>
        /// Starts at 0, which PageHelper reads as the first page.
        /// </summary>
        private int _pageIndex;
        public int PageIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _pageIndex; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _pageIndex = value;
                RaisePropertyChanged("PageIndex");
            }
        }

        /// <summary>
        /// Zero means unset, and PageHelper then uses 1000.
        /// </summary>
        private int _pageSize;
        public int PageSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _pageSize; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _pageSize = value;
                RaisePropertyChanged("PageSize");
            }
        }

        /// <summary>
        /// PageHelper sets this to the count of the full list, not of the current page.
        /// </summary>
        private int _recordCount;
        public int RecordCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _recordCount; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _recordCount = value;
                RaisePropertyChanged("RecordCount");
            }
        }

        /// <summary>
        /// PageHelper derives this from RecordCount and PageSize, rounding up.
        /// </summary>
        private int _pageCount;
        public int PageCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _pageCount; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _pageCount = value;
                RaisePropertyChanged("PageCount");
            }
        } 
        #endregion
		
	}
}
