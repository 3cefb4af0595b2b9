namespace PBOX.Domain.Sdk.Model
{
    /// <summary>
    /// 机构信息
    /// </summary>
    public class F120061_Info
    {
        /// <summary>
        /// 机构代码
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName { get; set; }
    }
}
