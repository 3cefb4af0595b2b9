/*
 * Holds a bindable tree node and a plain column descriptor. Nodes start expanded with an empty
 * child collection. Only IsSelected and IsExpanded raise change notifications, so a bound view
 * does not see changes to Name or Value, or a replaced Children collection, made after binding.
 */
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;

namespace PBOX.Domain.Models
{
    /// <summary>
    /// 菜单树节点：Name显示名，Value节点编号，Children子节点。
    /// </summary>
    public class TreeModel : ObservableObject
    {
        private bool isSelected;
        /// <summary>
        /// Starts true so a new tree shows every level open until the user collapses it.
        /// </summary>
        private bool isExpanded = true;

        public TreeModel()
        {
            Children = new ObservableCollection<TreeModel>();
        }

        public string Name { get; set; }

        public string Value { get; set; }

        public ObservableCollection<TreeModel> Children { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; RaisePropertyChanged(() => IsSelected); }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { isExpanded = value; RaisePropertyChanged(() => IsExpanded); }
        }
    }

    /// <summary>
    /// 动态列：列标题与绑定的属性名。
    /// </summary>
    public class DataGridColumnModel
    {
        public string ColumnHeader { get; set; }

        public string ColumnBinding { get; set; }
    }
}
