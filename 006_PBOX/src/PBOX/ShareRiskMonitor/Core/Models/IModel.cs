
namespace PBOX.ShareRiskMonitor.Core.Models
{
    /// <summary>
    /// 定义一个模型的基本行为，所有模型都必须实现此接口。
    /// </summary>
    internal interface IModel
    {
        /// <summary>
        /// 获取或者设置模型键，它在同一个模型集合内是惟一的。
        /// </summary>
        string Key { get; }
    }
}
