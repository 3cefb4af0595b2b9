// Stand-in for the host framework: client-side paging of a loaded list.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HSUF.Framework.Core.Page
{
    /// <summary>One page (1-based index) of a source list.</summary>
    public class PagedList<T> : ObservableCollection<T>
    {
        public PagedList(IEnumerable<T> source, int pageIndex, int pageSize)
        {
            var all = source == null ? new List<T>() : source.ToList();
            PageIndex = pageIndex;
            PageSize = pageSize;
            TotalCount = all.Count;
            TotalPages = pageSize <= 0 ? 0 : (int)Math.Ceiling(TotalCount / (double)pageSize);
            if (pageSize > 0)
                foreach (var item in all.Skip((pageIndex - 1) * pageSize).Take(pageSize))
                    Add(item);
        }

        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }
        public int TotalCount { get; private set; }
        public int TotalPages { get; private set; }
        public bool HasPreviousPage { get { return PageIndex > 1; } }
        public bool HasNextPage { get { return PageIndex < TotalPages; } }
    }
}
