namespace PBOX.DirectQry.Models
{
    /// <summary>
    /// 指令状态
    /// </summary>
    public enum DirectStatus
    {
        /// <summary>
        /// 全部：32
        /// </summary>
        AllStatus = 32,

        /// <summary>
        /// 0：48
        /// </summary>
        ZeroStatus = 48,

        /// <summary>
        /// 1：49
        /// </summary>
        OneStatus = 49,

        /// <summary>
        /// 2：50
        /// </summary>
        TowStatus = 50,

        /// <summary>
        /// 3：51
        /// </summary>
        ThreeStatus = 51,

        /// <summary>
        /// 4：52
        /// </summary>
        FourStatus = 52,

        /// <summary>
        /// 5：53
        /// </summary>
        FiveStatus = 53,

        /// <summary>
        /// 6：54
        /// </summary>
        SixStatus = 54
    }
}
