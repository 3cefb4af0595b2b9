using System.Windows;

namespace PBOX.FOFMgr.Core.Models
{
    /// <summary>
    /// 扩展指标主体类
    /// </summary>
    public interface IExpandModel
    {
        /// <summary>
        /// 扩展层的可见性
        /// </summary>
        Visibility HsExpanderVisibility { get; }
    }
}
