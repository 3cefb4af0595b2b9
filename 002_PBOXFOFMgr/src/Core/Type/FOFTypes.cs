using System;

namespace PBOX.FOFMgr.Core.Type
{
    /// <summary>
    /// 产品类型 
    /// </summary>
    public enum FOFTypes
    {
        /// <summary>
        /// 母基金
        /// </summary>
        FOF = 0,
        /// <summary>
        /// 子基金
        /// </summary>
        Fund = 1,
        /// <summary>
        /// 主账户（母基金）
        /// </summary>
        MasterAccount = FOF,
    }
}
