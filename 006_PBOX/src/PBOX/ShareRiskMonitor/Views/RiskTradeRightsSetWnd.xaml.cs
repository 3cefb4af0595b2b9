/*
 * Trading-rights settings window: it loads its XAML, then sets a new RiskTradeRightsSetVM as
 * DataContext, so each window gets its own view model.
 */
using HSUCF.WPF.Controls;
using PBOX.ShareRiskMonitor.ViewModels;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 交易权限设置窗口
    /// </summary>
    public partial class RiskTradeRightsSetWnd : HsWindow
    {
        public RiskTradeRightsSetWnd()
        {
            InitializeComponent();
            DataContext = new RiskTradeRightsSetVM();
        }
    }
}
