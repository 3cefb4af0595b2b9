/*
 * Risk result control that creates its own FOFRiskResultVM and keeps the view model's filter
 * selections in step with multi-select lists through one shared handler.
 */
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.ViewModels;
using HSUCF.WPF.Controls;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFRiskResultUC.xaml 的交互逻辑
    /// </summary>
    public partial class FOFRiskResultUC : UfcUserControl
    {
        public FOFRiskResultUC()
        {
            InitializeComponent();           
            this.DataContext = new FOFRiskResultVM();                       
        }

        /// <summary>
        /// 筛选条件多选：把列表的选中项交给视图模型对应的选中集合（列表的Tag）
        /// </summary>
        private void Filter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each filter list carries its target collection in Tag, so one handler serves every
            // list, and a list without such a Tag is ignored. The list items must be NameValue
            // because the loops cast them. Example: after A and B are selected, deselecting A
            // gives RemovedItems {A} and leaves the collection as {B}.
            var selected = ((FrameworkElement)sender).Tag as System.Collections.Generic.ICollection<HSUF.Framework.Models.NameValue>;
            if (selected == null)
                return;
            foreach (HSUF.Framework.Models.NameValue item in e.RemovedItems)
                selected.Remove(item);
            foreach (HSUF.Framework.Models.NameValue item in e.AddedItems)
                selected.Add(item);
        }
    }
}
