namespace PBOX.ShareRiskMonitor.Core.Services
{
    /// <summary>
    /// 股票质押风险消息监控服务（模块加载时开始监控，停止时取消）
    /// </summary>
    public interface ISharePledgeRiskService
    {
        /// <summary>
        /// 开始监控风险消息
        /// </summary>
        void WatchPledgeRiskMsgFromDatabase();

        /// <summary>
        /// 取消监控风险消息
        /// </summary>
        void CancelWatchPledgeRiskMsgFromDatabase();
    }
}
