/*
 * Mirrors the selected grid row into the txtContent display and asks the view model set in the
 * constructor to load more rows once the grid is scrolled to its exact bottom. The event handlers
 * here only react, and all loading is left to the view model.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.ViewModel;

namespace PBOX.ProdQry.View
{
	public partial class PAMelvinexEntrustView : UserControl
	{
		public PAMelvinexEntrustView(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
		{
			InitializeComponent();
			// The scroll handler casts the DataContext to PAMelvinexEntrustVM, so it must be set here.
			DataContext = new PAMelvinexEntrustVM(MenuId, SysArg, Ptarg, ProdAccount_Source);
			// ShowData uses txtContent, which exists only after InitializeComponent has run.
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
				// When the selection is cleared, the display gets a fresh empty object instead of
				// null.
				txtContent.TextSource = new object();
			}
		}

		private void dataGrid_ScrollChanged(object sender, ScrollChangedEventArgs e)
		{
			if (IsScrollAtBottom(e))
			{
				((PAMelvinexEntrustVM)DataContext).MoreCommand.Execute(null);
				e.Handled = true;
			}
		}

		private bool IsScrollAtBottom(ScrollChangedEventArgs e)
		{
			bool result = false;
			double verticalOffset = e.VerticalOffset;
			double viewportHeight = e.ViewportHeight;
			double extentHeight = e.ExtentHeight;
			// An offset of 0 never counts as the bottom, even when all rows fit. For example,
			// offset 300 plus viewport 200 equal to extent 500 returns true.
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
			// Filtering is switched on, and two named fields are handed to the display control.
			txtContent.IsNeedFilter = true;
			list.Add("强平原因");
			list.Add("错误信息");
			txtContent.DispalyFields = list;
		}
	}
}
