namespace PBOX.ShareRiskMonitor.Models.Entrust
{
    /// <summary>
    ///     报盘方式
    /// </summary>
    public enum PriceType
    {
        /// <summary>
        ///     限价
        /// </summary>
        Limit = 0,
        /// <summary>
        ///     下限
        /// </summary>
        Down = 1,
        /// <summary>
        ///     上限
        /// </summary>
        Up = 2,
        /// <summary>
        ///     最新价
        /// </summary>
        Last = 3
    }
}
