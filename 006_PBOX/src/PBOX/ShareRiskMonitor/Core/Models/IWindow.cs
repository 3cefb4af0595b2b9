using System;

namespace PBOX.ShareRiskMonitor.Core.Models
{
    /// <summary>
    /// 定义一个窗体模型。
    /// </summary>
    internal interface IWindow : IModel
    {
        /// <summary>
        /// 获取或者设置窗体关闭时的回调方法。
        /// </summary>
        Action ClosedAction { get; set; }
    }
}
