using System;

namespace PBOX.ShareRiskMonitor.Core.Types
{
    /// <summary>
    ///     交易单元监控类型
    /// </summary>
    public enum PtControlType
    {
        /// <summary>
        ///     未知类型
        /// </summary>
        Unkown = -1,
        /// <summary>
        ///     全部交易单元
        /// </summary>
        All,
        /// <summary>
        ///     单一交易单元
        /// </summary>
        Single,
        /// <summary>
        ///     其他非全部和单一交易单元
        /// </summary>
        Other
    }
}
