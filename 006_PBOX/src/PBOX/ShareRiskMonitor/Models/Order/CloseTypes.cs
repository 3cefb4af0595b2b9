namespace PBOX.ShareRiskMonitor.Models.Order
{
    /// <summary>
    /// 平仓类型
    /// </summary>
    public enum CloseTypes
    {
        /// <summary>
        /// 按数平仓
        /// </summary>
        Balance,
        /// <summary>
        /// 按比例平仓
        /// </summary>
        Percent
    }
}
