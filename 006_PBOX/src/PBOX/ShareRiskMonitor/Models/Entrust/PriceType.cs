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
        Last = 3,
        /// <summary>
        ///     限价（同 Limit）
        /// </summary>
        限价 = Limit,
        /// <summary>
        ///     市价（委托价格为0，市价委托属性由调用方给出）
        /// </summary>
        市价 = 4
    }
}
