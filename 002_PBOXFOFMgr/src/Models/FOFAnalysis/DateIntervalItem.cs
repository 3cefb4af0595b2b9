namespace PBOX.FOFMgr.Models.FOFAnalysis
{
    /// <summary>
    /// 日期区间选项（近一周、近1月…成立以来）
    /// </summary>
    public class DateIntervalItem
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 区间类型
        /// </summary>
        public DateIntervalType DateInterval { get; set; }
    }
}
