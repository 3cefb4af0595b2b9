/*
 * Risk setup control that turns row clicks in the FOF product grid, the sub-FOF grid and the risk
 * index grid into calls on its FOFRiskSetVM. Clicking a product or sub-FOF row runs a query for
 * that item and shows its name in the readyBringToFront label. Clicking a risk index row adds that
 * index to the view model. Click handlers are attached to each row as its grid loads it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.ViewModels;
using HSUCF.WPF.Controls;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFRiskSetUC.xaml 的交互逻辑
    /// </summary>
    public partial class FOFRiskSetUC : UfcUserControl
    {
        public FOFRiskSetUC()
        {
            InitializeComponent();
            _Context.Initialize();

            this.DataContext = new FOFRiskSetVM()
            {
                CurrentUserControl = this
            }; 
        }

        /// <summary>
        /// 二级FOF选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgSubFOF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var dataGrid = sender as DataGrid;
            // SelectionChanged is a bubbling routed event, so marking it handled only for the grid
            // named dgSubFOF stops that grid's selection changes from reaching handlers on
            // containing elements.
            if ("dgSubFOF".Equals(dataGrid.Name))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 基金产品行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_GotFocus(object sender, RoutedEventArgs e)
        {
            DataGridRow row = (DataGridRow)sender;
        }

        /// <summary>
        /// 基金产品DataGrid行加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgFOFProduct_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each row is wired as the grid generates it, so the click handler receives the
            // clicked DataGridRow as its sender.
            e.Row.MouseLeftButtonUp += new MouseButtonEventHandler(dgFOFProduct_RowClick);
        }

        /// <summary>
        /// 基金产品DataGrid点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgFOFProduct_RowClick(object sender, MouseButtonEventArgs e)
        {
            // The query runs even when row.Item is null, and only the label update is skipped in
            // that case. Rows of this grid must hold FOFInfo, or the cast throws.
            DataGridRow row = (DataGridRow)sender;      
            ((FOFRiskSetVM)this.DataContext).SelectChangeQuery(row.Item);
            if(row.Item != null)
                readyBringToFront.Content = "监控指标(" + ((FOFInfo)row.Item).FOFName + ")";
        }

        /// <summary>
        /// 二级FOF行加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgSubFOF_LoadingRow(object sender, DataGridRowEventArgs e)
        {            
            e.Row.MouseLeftButtonUp += new MouseButtonEventHandler(dgSubFOF_RowClick);
        }

        /// <summary>
        ///  二级FOF点击行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgSubFOF_RowClick(object sender, MouseButtonEventArgs e)
        {
            DataGridRow row = (DataGridRow)sender;
            // Marking the click handled keeps MouseLeftButtonUp from bubbling on to handlers of
            // any containing element. Rows of this grid must hold SubFundInfo for the label cast.
            e.Handled = true;
            ((FOFRiskSetVM)this.DataContext).SelectChangeQuery(row.Item);
            if (row.Item != null)
                readyBringToFront.Content = "监控指标(" + ((SubFundInfo)row.Item).ProductName + ")";
        }

        /// <summary>
        /// 风险指标加载行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ptfofriskindex_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Risk index rows get their click handler here, in the same way as the two FOF grids.
            e.Row.MouseLeftButtonUp += new MouseButtonEventHandler(ptfofriskindex_RowClick);
        }

        /// <summary>
        /// 风险指标点击行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ptfofriskindex_RowClick(object sender, MouseButtonEventArgs e)
        {
            DataGridRow row = (DataGridRow)sender;
            // The clicked row's item must be an F363509_Info, and it is passed to AddUseRiskIndexs
            // after the click has been marked handled so it goes no further.
            e.Handled = true;
            ((FOFRiskSetVM)this.DataContext).AddUseRiskIndexs((F363509_Info)row.Item);            
        }           
    }
}
