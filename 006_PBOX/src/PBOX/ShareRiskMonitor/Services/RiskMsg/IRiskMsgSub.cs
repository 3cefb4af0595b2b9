using System;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Models.Condition;
using System.Collections.ObjectModel;

namespace PBOX.ShareRiskMonitor.Services.RiskMsg
{
    /// <summary>
    /// Common contract for the product and trading-unit services, which each add their own
    /// QueryHold. The list has no setter, so callers observe it but never replace it.
    /// </summary>
    internal interface IRiskMsgSub
    {
        /// <summary>
        /// 风险数据列表
        /// </summary>
        ObservableCollection<RiskMsgBase> RiskMsgList { get; }

        /// <summary>
        /// 数据过滤
        /// </summary>
        MonitorFilterCondition FilterCondition { get; set; }

        /// <summary>
        /// 初始化服务
        /// </summary>
        /// <param name="menuId">菜单ID</param>
        /// <param name="errorCallback">错误返回，为null则返回默认弹出提示信息</param>
        void Start(int menuId, Action<string> errorCallback);

        /// <summary>
        /// 释放服务
        /// </summary>
        void Stop();
    }
}
