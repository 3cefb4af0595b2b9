namespace PBOX.ProductMonitor.Core.Model
{
    /// <summary>
    /// 可勾选的模型
    /// </summary>
    public interface ICheckedModel
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        bool IsChecked { get; set; }
    }
}
