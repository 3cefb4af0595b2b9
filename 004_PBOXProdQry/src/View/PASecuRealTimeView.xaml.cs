/*
 * Displays a row grid and a detail display tied to the current selection, built on a view model
 * made from the constructor arguments. Reaching the exact bottom of the scroll range fires the
 * view model's MoreCommand to load more rows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;

namespace PBOX.ProdQry.View
{
	public partial class PASecuRealTimeView : UserControl
	{
		public PASecuRealTimeView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
		{
			InitializeComponent();
			DataContext = new PASecuRealTimeVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
			// The txtContent element it configures is created by InitializeComponent, so this call
			// must come after it.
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
				// Clearing the selection gives the display an empty object rather than null.
				txtContent.TextSource = new object();
			}
		}

		private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (IsScrollAtBottom(e))
			{
				((PASecuRealTimeVM)DataContext).MoreCommand.Execute(null);
				// Setting Handled stops the scroll event from propagating further up the tree.
				e.Handled = true;
			}
		}

		private bool IsScrollAtBottom(ScrollChangedEventArgs e)
		{
			bool result = false;
			double verticalOffset = e.VerticalOffset;
			double viewportHeight = e.ViewportHeight;
			double extentHeight = e.ExtentHeight;
			// A top offset of 0 always returns false. Offset 200, viewport 300 and extent 500 add
			// up exactly, so that case returns true.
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
			// Filtering is enabled with an empty display field list.
			txtContent.DispalyFields = list;
		}
	}
}
