/*
 * Code-behind for a WPF control whose data context is a PAOptRealTimeVM, built in the constructor
 * from its four arguments. The dataGrid's selected row feeds txtContent. Scrolling to the exact
 * bottom of the grid runs the view model's MoreCommand to fetch further rows.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;
using System.Windows.Controls;
using System.Windows;

namespace PBOX.ProdQry.View
{
    public partial class PAOptRealTimeView : UserControl
    {
        public PAOptRealTimeView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            // This must run before the data context and ShowData touch any named control.
            InitializeComponent();
            // dataGrid_ScrollChanged casts DataContext to PAOptRealTimeVM, so this assignment is
            // what that handler depends on.
            DataContext = new PAOptRealTimeVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
            ShowData();
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid.SelectedItem != null)
                this.txtContent.TextSource = this.dataGrid.SelectedItem;
            else
                this.txtContent.TextSource = new object();
        }

        private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (IsScrollAtBottom(e))
            {
                ((PAOptRealTimeVM)this.DataContext).MoreCommand.Execute(null);
                // Once handled, this scroll event does not bubble up to enclosing elements.
                e.Handled = true;
            }
        }

        private bool IsScrollAtBottom(ScrollChangedEventArgs e)
        {
            bool isAtBottom = false;

            double verticalOffset = e.VerticalOffset;
            double viewportHeight = e.ViewportHeight;
            double extentHeight = e.ExtentHeight;

            // A zero offset always gives false, so the top of the grid never counts as the bottom.
            if (verticalOffset != 0)
            {
                double temp = verticalOffset + viewportHeight;
                if (temp == extentHeight)
                    isAtBottom = true;
                else
                    isAtBottom = false;
            }
            else
                isAtBottom = false;

            return isAtBottom;
        }
		#region 界面控制
        private void ShowData()
        {
            List<string> strFocus = new List<string>();
            // Filtering is enabled while the field list passed to the detail control stays empty.
            this.txtContent.IsNeedFilter = true;
         
            this.txtContent.DispalyFields = strFocus;
        }

        #endregion
    }
}
