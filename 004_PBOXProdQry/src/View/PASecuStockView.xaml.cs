/*
 * Couples a grid with a detail display that shows the selected row, and relies on the view model
 * made in the constructor for data. An exact scroll to the bottom runs MoreCommand on that view
 * model to append further rows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;

namespace PBOX.ProdQry.View
{
	public partial class PASecuStockView : UserControl
	{
		public PASecuStockView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
		{
			InitializeComponent();
			DataContext = new PASecuStockVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
			// The call depends on txtContent, which InitializeComponent creates first.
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
				// With nothing selected, the display receives a new empty object in place of null.
				txtContent.TextSource = new object();
			}
		}

		private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (IsScrollAtBottom(e))
			{
				((PASecuStockVM)DataContext).MoreCommand.Execute(null);
				// The handled scroll event no longer bubbles to enclosing elements.
				e.Handled = true;
			}
		}

		private bool IsScrollAtBottom(ScrollChangedEventArgs e)
		{
			bool result = false;
			double verticalOffset = e.VerticalOffset;
			double viewportHeight = e.ViewportHeight;
			double extentHeight = e.ExtentHeight;
			// Offset 0 is excluded, so an unscrolled grid never triggers loading. Offset 250,
			// viewport 250 and extent 500 meet exactly, so that case returns true.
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
			// The display gets filtering turned on and an empty field list.
			txtContent.DispalyFields = list;
		}
	}
}
