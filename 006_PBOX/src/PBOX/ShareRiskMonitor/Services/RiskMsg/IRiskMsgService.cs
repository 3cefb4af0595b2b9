using System;
using System.Collections.Generic;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using System.Collections.ObjectModel;

namespace PBOX.ShareRiskMonitor.Services.RiskMsg
{
    /// <summary>
    /// 风险消息服务
    /// </summary>
    internal interface IRiskMsgService
    {
        /// <summary>
        /// 获取风险消息集合
        /// </summary>
        ObservableCollection<RiskMsgBase> RiskMsgList { get; }

        /// <summary>
        /// 订阅指定的消息集合
        /// </summary>
        /// <param name="subName">订阅名称</param>
        /// <param name="paramList">订阅列表</param>
        /// <param name="errorCallback">错误返回，为null则返回默认弹出提示信息</param>
        void Subscriber(string subName,List<BatchSubscribeParam> paramList,Action<string> errorCallback);

        /// <summary>
        /// 加入模块级监控（ISharePledgeRiskService），接收其转发的风险消息
        /// </summary>
        /// <param name="subName">订阅名称（声音标志按此名称设置）</param>
        /// <param name="accountLevel">只接收此账户级别的风险消息</param>
        void JoinWatch(string subName, AccountLevelType accountLevel);

        /// <summary>
        /// 取消订阅
        /// </summary>
        void CancelSubscriber();

        /// <summary>
        /// 刷新业务模型集合
        /// </summary>
        /// <param name="riskMsgList"></param>
        void RefershRiskMsgList(IList<RiskMsgBase> riskMsgList);
    }
}
