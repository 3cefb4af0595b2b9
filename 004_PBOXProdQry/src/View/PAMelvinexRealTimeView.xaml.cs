/*
 * Shows a grid of rows with a detail display that follows the selection, and pages in more rows
 * through the view model's MoreCommand when the user scrolls to the exact bottom. The view model
 * is built from the constructor arguments and serves as the DataContext.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;

namespace PBOX.ProdQry.View
{
	public partial class PAMelvinexRealTimeView : UserControl
	{
		public PAMelvinexRealTimeView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
		{
			InitializeComponent();
			// The scroll handler casts the DataContext to PAMelvinexRealTimeVM, so it must be set
			// here.
			DataContext = new PAMelvinexRealTimeVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
			// It runs after InitializeComponent, because it configures the txtContent element that
			// the markup creates.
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
				txtContent.TextSource = new object();
			}
		}

		private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (IsScrollAtBottom(e))
			{
				((PAMelvinexRealTimeVM)DataContext).MoreCommand.Execute(null);
				// Marking the routed event handled stops enclosing elements from also reacting to
				// this scroll.
				e.Handled = true;
			}
		}

		private bool IsScrollAtBottom(ScrollChangedEventArgs e)
		{
			bool result = false;
			double verticalOffset = e.VerticalOffset;
			double viewportHeight = e.ViewportHeight;
			double extentHeight = e.ExtentHeight;
			// Because of the zero-offset guard, a grid that sits at its top or has no scrollbar
			// never requests more rows. Otherwise the test is exact equality, so offset 150 plus
			// viewport 250 must equal extent 400.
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
			// An empty field list is handed over here, with filtering enabled.
			txtContent.DispalyFields = list;
		}
	}
}
