/*
 * Stock risk message page code-behind: it only loads the XAML, so the DataContext is not set here
 * and must come from the host.
 */
using System.Windows.Controls;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 个股风险消息页（TradeUnitRiskMsgVM）：交易单元的风险消息、持仓与信用合约
    /// </summary>
    public partial class StockRiskMessageView : UserControl
    {
        public StockRiskMessageView()
        {
            InitializeComponent();
        }
    }
}
