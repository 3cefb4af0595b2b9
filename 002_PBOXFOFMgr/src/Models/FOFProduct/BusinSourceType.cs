using System.Xml.Serialization;

namespace PBOX.FOFMgr.Models.FOFProduct
{
    /// <summary>
    /// 业务来源类型
    /// </summary>
    public enum BusinSourceType
    {
        /// <summary>
        /// 内部系统
        /// </summary>
        Internal = '0',
        /// <summary>
        /// 外部业务系统
        /// </summary>
        External = '1',
    }
}
