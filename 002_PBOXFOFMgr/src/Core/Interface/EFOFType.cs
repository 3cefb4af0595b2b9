using PBOX.FOFMgr.Core.Type;

namespace PBOX.FOFMgr.Core.Interface
{
    /// <summary>
    /// FOF的业绩归因类型：资产分类型即按下属子基金（资产）归因的母基金
    /// </summary>
    public static class EFOFType
    {
        /// <summary>
        /// 资产分类型（母基金）
        /// </summary>
        public const FOFTypes 资产分类型 = FOFTypes.FOF;
    }
}
