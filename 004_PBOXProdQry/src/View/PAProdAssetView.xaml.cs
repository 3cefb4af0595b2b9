/*
 * Binds a grid to a view model built from the menu, argument and account inputs, and echoes the
 * selected row into a detail display. Scrolling to the exact bottom of the grid executes the view
 * model's MoreCommand to fetch further rows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;

namespace PBOX.ProdQry.View
{
	public partial class PAProdAssetView : UserControl
	{
		public PAProdAssetView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
		{
			InitializeComponent();
			DataContext = new PAProdAssetVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
			// It must follow InitializeComponent, since txtContent only exists once the markup has
			// loaded.
			ShowData();
		}

		private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (dataGrid.SelectedItem != null)
			{
				txtContent.TextSource = dataGrid.SelectedItem;
			}
			else
			{
				// An empty object, not null, is passed when no row is selected.
				txtContent.TextSource = new object();
			}
		}

		private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (IsScrollAtBottom(e))
			{
				((PAProdAssetVM)DataContext).MoreCommand.Execute(null);
				// Handling the event keeps it from bubbling to ancestors after a page has been
				// requested.
				e.Handled = true;
			}
		}

		private bool IsScrollAtBottom(ScrollChangedEventArgs e)
		{
			bool result = false;
			double verticalOffset = e.VerticalOffset;
			double viewportHeight = e.ViewportHeight;
			double extentHeight = e.ExtentHeight;
			// No more rows are requested at offset 0. For example, offset 100 with viewport 300
			// and extent 400 counts as the bottom.
			if (verticalOffset != 0.0)
			{
				if (verticalOffset + viewportHeight == extentHeight)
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

		private void ShowData()
		{
			List<string> list = new List<string>();
			txtContent.IsNeedFilter = true;
			// Filtering is on, and the display field list is left empty.
			txtContent.DispalyFields = list;
		}
	}
}
