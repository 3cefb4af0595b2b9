/*
 * Models a selectable asset category whose state is computed from its sub-items: Name,
 * SelectedCount, IsSelected and SubCategoryString all read the sub-items' IsSelected flags instead
 * of storing their own. When SubCategoryList is assigned, each sub-item gets the category's Id and
 * a back-reference, and the category listens to its change events. Ticking a sub-item therefore
 * re-raises the category's computed properties for bindings. Id must be set before
 * SubCategoryList, as it is copied only at assignment.
 */
using HSUF.Framework.Models;
using HSUCF.WPF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
namespace PBOX.TradeBehaviorControl.Models
{
    public class AssetCategoryItem : ObservableObject
    {
        private string _name;
        private string _value;
        private ObservableCollection<SubCategoryItem> _subCategoryList;

        public int Id { get; set; }
        public string Name
        {
            get
            {
                // Appends " √" once any sub-item is ticked, e.g. "Stocks" reads "Stocks √"; the
                // stored _name stays unmarked.
                if (SubCategoryList.Any(s => s.IsSelected))
                {
                    return string.Format("{0} {1}", _name, "√");
                }
                return _name;
            }
            set
            {
                _name = value;
                RaisePropertyChanged("Name");
            }
        }
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                RaisePropertyChanged("Value");
            }
        }

        public int SelectedCount
        {
            get
            {
                // A null list counts as zero ticked sub-items.
                if (SubCategoryList == null)
                {
                    return 0;
                }
                return SubCategoryList.Count(s => s.IsSelected);
            }
        }

        public bool IsSelected
        {
            get
            {
                return SelectedCount > 0;
            }
        }

        public ObservableCollection<SubCategoryItem> SubCategoryList
        {
            get { return _subCategoryList; }
            set
            {
                _subCategoryList = value;
                // Only items present at assignment are wired; items added to the collection later
                // get no handler, Id or ParentObj. value must not be null, since it is enumerated.
                foreach (var item in value)
                {
                    item.PropertyChanged += Item_PropertyChanged;
                    item.Id = this.Id;
                    item.ParentObj = this;
                }
                RaisePropertyChanged("SubCategoryList");
            }
        }

        void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These three properties have no backing fields, so they are re-announced here; other
            // sub-item changes are ignored.
            if (e.PropertyName == "IsSelected")
            {
                RaisePropertyChanged("Name");
                RaisePropertyChanged("SelectedCount");
                RaisePropertyChanged("IsSelected");
            }
        }

        public string ExcludeStockCode { get; set; }


        public string ExcludeStockCodeUI
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ExcludeStockCode))
                {
                    return string.Empty;
                }
                // Drops the last two characters of each comma-separated code, so "ABCDEF,GHIJKL"
                // becomes "ABCD,GHIJ"; each entry needs at least two characters, or Substring
                // throws.
                var array = ExcludeStockCode.Split(',');

                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = array[i].Substring(0, array[i].Length - 2);
                }
                return string.Join(",", array);
            }
        }

        public bool IsTotal { get; set; }

        /// <summary>
        /// 02:多头  03 空头
        /// </summary>
        public string HoldType { get; set; }


        public string SubCategoryString
        {
            // Joins the Values of ticked sub-items in list order, e.g. "3" and "7" give "3,7".
            get { return string.Join(",", SubCategoryList?.Where(s => s.IsSelected)?.Select(s => s.Value)?.ToArray()); }
        }

        public AssetCategoryItem()
        {
            // Sets the field directly, bypassing the setter, so an empty list exists without
            // wiring handlers.
            _subCategoryList = new ObservableCollection<SubCategoryItem>();
        }

        public class SubCategoryItem : ObservableObject
        {
            private bool _isSelected;
            private string _name;
            private string _value;

            public int Id { get; set; }

            public bool IsSelected
            {
                get { return _isSelected; }
                set
                {
                    _isSelected = value;
                    RaisePropertyChanged("IsSelected");
                }
            }
            public string Name
            {
                get { return _name; }
                set
                {
                    _name = value;
                    RaisePropertyChanged("Name");
                }
            }
            public string Value
            {
                get { return _value; }
                set
                {
                    _value = value;
                    RaisePropertyChanged("Value");
                }
            }

            public string Parent { get; set; }

            public AssetCategoryItem ParentObj { get; set; }
        }
    }
}
