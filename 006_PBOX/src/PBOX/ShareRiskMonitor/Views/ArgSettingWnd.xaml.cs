/*
 * Code-behind for the alarm-sound window. After loading its markup, it sets a fresh ArgSettingVM
 * as the data context.
 */
using HSUCF.WPF.Controls;
using PBOX.ShareRiskMonitor.ViewModels;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 声音报警设置窗口
    /// </summary>
    public partial class ArgSettingWnd : HsWindow
    {
        public ArgSettingWnd()
        {
            InitializeComponent();
            DataContext = new ArgSettingVM();
        }
    }
}
