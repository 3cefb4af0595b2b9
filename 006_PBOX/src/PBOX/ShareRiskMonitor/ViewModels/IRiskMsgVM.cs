using System.Collections.ObjectModel;
using System.Windows.Input;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// 风险度列表视图接口
    /// </summary>
    internal interface IRiskMsgVM
    {
        /// <summary>
        /// 风险数据列表
        /// </summary>
        ObservableCollection<RiskMsgBase> RiskMsgList { get; set; }

        /// <summary>
        /// 加载命令
        /// </summary>
        ICommand LoadedCommand { get; }
    }
}
