namespace PBOX.FOFMgr.Models.FOFAnalysis
{
    /// <summary>
    /// 日期时间段类型
    /// </summary>
    public enum DateIntervalType
    {
        /// <summary>
        /// 自定义
        /// </summary>
        Custom = 0,
        /// <summary>
        /// 周度
        /// </summary>
        Week,
        /// <summary>
        /// 月度
        /// </summary>
        Month,
        /// <summary>
        /// 季度
        /// </summary>
        Season,
        /// <summary>
        /// 半年
        /// </summary>
        HalfYear,
        /// <summary>
        /// 今年
        /// </summary>
        ThisYear,
        /// <summary>
        /// 一年
        /// </summary>
        OneYear,
        /// <summary>
        /// 两年
        /// </summary>
        TwoYear,
        /// <summary>
        /// Year comes between TwoYear and ThreeYear and shifts every later implicit value. Adding
        /// or reordering members changes the numbers of ThreeYear and any member after it.
        /// </summary>
        Year,
        /// <summary>
        /// 三年
        /// </summary>
        ThreeYear,
    }
}
