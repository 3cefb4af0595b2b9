/*
 * Loads the customer position markup and gives only the inner openPositions element a new
 * OpenPositionsVM. The page's own DataContext is left untouched.
 */
using System.Windows.Controls;
using PBOX.ShareRiskMonitor.ViewModels;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 客户持仓页（ForcedLiquidationViewModel）：选中的产品发布给平仓面板（OpenPositionsVM）
    /// </summary>
    public partial class CustomerPositionView : UserControl
    {
        public CustomerPositionView()
        {
            InitializeComponent();
            openPositions.DataContext = new OpenPositionsVM();
        }
    }
}
