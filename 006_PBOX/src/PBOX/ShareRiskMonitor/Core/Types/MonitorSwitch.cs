namespace PBOX.ShareRiskMonitor.Core.Types
{
    /// <summary>
    ///     监控开关状态，
    /// </summary>
    public enum MonitorSwitch
    {
        /// <summary>
        /// 监控开
        /// </summary>
        On = 0,
        /// <summary>
        /// 监控关
        /// </summary>
        Off = 1,
    }
}
