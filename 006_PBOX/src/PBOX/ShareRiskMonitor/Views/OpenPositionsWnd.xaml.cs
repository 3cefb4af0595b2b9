/*
 * Close-positions window: after loading its XAML it creates its own OpenPositionsVM, so each
 * window instance works on separate state.
 */
using HSUCF.WPF.Controls;
using PBOX.ShareRiskMonitor.ViewModels;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 平仓窗口
    /// </summary>
    public partial class OpenPositionsWnd : HsWindow
    {
        public OpenPositionsWnd()
        {
            InitializeComponent();
            DataContext = new OpenPositionsVM();
        }
    }
}
