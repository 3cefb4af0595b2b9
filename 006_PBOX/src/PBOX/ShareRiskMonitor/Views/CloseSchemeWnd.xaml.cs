/*
 * Code-behind for the batch close scheme window. Each instance gets its own new CloseSchemeVM as
 * data context after InitializeComponent.
 */
using HSUCF.WPF.Controls;
using PBOX.ShareRiskMonitor.ViewModels;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 批量平仓方案窗口
    /// </summary>
    public partial class CloseSchemeWnd : HsWindow
    {
        public CloseSchemeWnd()
        {
            InitializeComponent();
            DataContext = new CloseSchemeVM();
        }
    }
}
