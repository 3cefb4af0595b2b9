/*
 * Code-behind for a WPF user control showing a data grid beside a content panel. The constructor
 * builds the view model from the menu id, the two info arguments and the product account
 * collection, then configures the content panel. Selecting a row copies that row object into the
 * panel. Scrolling the grid to its bottom runs the view model's MoreCommand.
 */
using HSUF.Wpf.Core;
using PBOX.ProdQry.Sdk.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.ProdQry.View
{
    /// <summary>
    /// PASecuEntrustView.xaml 的交互逻辑
    /// </summary>
    public partial class PASecuEntrustView : UserControl
    {
        public PASecuEntrustView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            InitializeComponent();
            // DataContext must be set here, because the scroll handler casts it to PASecuEntrustVM
            // on every bottom-reached event.
            this.DataContext = new ViewModel.PASecuEntrustVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
            ShowData();
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid.SelectedItem != null)
            {
                // 展示内容控制
                txtContent.TextSource = dataGrid.SelectedItem;
            }
            else
            {
                // When the selection is cleared, a new empty object is assigned rather than null.
                txtContent.TextSource = new object();
            }
        }

        private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((ViewModel.PASecuEntrustVM)this.DataContext).MoreCommand.Execute(null);
                // Marking the event handled keeps it from routing further up once the load has
                // been requested.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 列表是否滚动到底端
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool IsScrollAtBottom(ScrollChangedEventArgs e)
        {
            bool result = false;
            var verticalOffset = e.VerticalOffset; // 垂直滚动量
            var scrollableHeight = e.ViewportHeight; // 垂直大小
            var totalHeight = e.ExtentHeight; // 内容总高度
            // A zero offset never counts as the bottom. For example, a 400-high list in a 400-high
            // viewport has offset 0, so it never triggers MoreCommand.
            if (verticalOffset != 0.0)
            {
                // This uses exact double equality. For example, offset 600 plus viewport 400
                // equals extent 1000, so the result is true.
                if (verticalOffset + scrollableHeight == totalHeight) // 判定条件：垂直滚动量+垂直大小 = 内容总高度
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 展示的字段
        /// </summary>
        private void ShowData()
        {
            List<string> displayfield = new List<string>(); ;
            // Filtering is switched on, with an empty display field list assigned.
            txtContent.IsNeedFilter = true;
            txtContent.DispalyFields = displayfield;
        }
    }
}
