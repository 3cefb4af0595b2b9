namespace PBOX.ShareRiskMonitor.Core.Types
{
    /// <summary>
    ///     触发标志，返回结果中的trigger_flags字段
    /// </summary>
    public enum TriggerFlagsType
    {
        /// <summary>
        /// '0'-正常
        /// </summary>
        Normal = '0',
        /// <summary>
        /// '1'-达到止盈位
        /// </summary>
        Profit = '1',
        /// <summary>
        /// '2'-达到预警位1
        /// </summary>
        Warn1 = '2',
        /// <summary>
        /// '3'-达到预警位2
        /// </summary>
        Warn2 = '3',
        /// <summary>
        /// '4'-达到预警位3
        /// </summary>
        Warn3 = '4',
        /// <summary>
        /// '5'-达到止损位
        /// </summary>
        Stop = '5'
    }
}
