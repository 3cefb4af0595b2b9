/*
 * Close-positions panel code-behind: the constructor only loads the XAML and leaves the
 * DataContext for whoever hosts the panel to set.
 */
using System.Windows.Controls;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 平仓面板（持仓、批量平仓、单笔卖出、委托撤单），DataContext 为 OpenPositionsVM
    /// </summary>
    public partial class OpenPositionsUC : UserControl
    {
        public OpenPositionsUC()
        {
            InitializeComponent();
        }
    }
}
