namespace PBOX.ProductMonitor.Core.Model
{
    /// <summary>
    /// 模型基类
    /// </summary>
    public interface IModel
    {
        /// <summary>
        /// 获取当前实体的惟一标识。
        /// </summary>
        string Key { get; }
    }
}
