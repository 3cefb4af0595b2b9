using System;
using PBOX.FOFMgr.Core.Type;
using PBOX.FOFMgr.Models.FOFProduct;

namespace PBOX.FOFMgr.Services.FOFProduct
{
    /// <summary>
    /// 产品查询服务
    /// </summary>
    [Obsolete("请使用UcfContext.EventAggregator.Subscribe(this, _Context.FOFINFO_QURY);")]
    public interface IFOFQueryService
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="fofCode">产品代码</param>
        /// <param name="type">产品类型</param>
        void Query(string fofCode, FOFTypes type);
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="info">产品信息</param>
        void Query(ProductInfoBase info);
    }
}
