namespace PBOX.ShareRiskMonitor.Core.Types
{
    /// <summary>
    /// 风险监控窗体处理消息代码
    /// </summary>
    public static class HandleMessageType
    {
        /// <summary>
        /// 关闭插件
        /// </summary>
        public const string PLUGIN_CLOSE = "RISK_MONITOR_PLUGIN_CLOSE";

        /// <summary>
        /// 开关状态消息
        /// </summary>
        public const string MONITOR_SWITCH = "RISK_MONITOR_MONITOR_SWITCH";

        /// <summary>
        /// 产品强平
        /// </summary>
        public const string FORCEDLIQUIDATION_PRODUCT = "RISK_MONITOR_FORCEDLIQUIDATION_PRODUCT";
    }
}
