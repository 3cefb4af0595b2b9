namespace PBOX.ShareRiskMonitor.Core.Controls
{
    /// <summary>
    /// 具有编号的模型
    /// </summary>
    public interface IIndexModel
    {
        /// <summary>
        /// 模型编号
        /// </summary>
        int ModelIndex { get; set; }
    }
}
