using System.Windows.Controls.Primitives;
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using System.Collections.Generic;

namespace PBOX.FOFMgr.Services.FOFPerfAttribution
{
    /// <summary>
    /// 产品贡献度分析的窗体服务
    /// </summary>
    public interface IProductAttributionService
    {
        /// <summary>
        /// 年化波动率（风险）
        /// </summary>
        /// <param name="info">产品/子基金/一级资产类/二级资产类/三级资产类的对象</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        void GetAnnualVolatility(System.Action<IList<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate);
        /// <summary>
        /// 累计收益率对比
        /// </summary>
        void GetSumIncomeRatio(System.Action<IList<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate);
        /// <summary>
        /// 资产类型收益率（历史）
        /// </summary>
        /// <param name="info">产品/子基金/一级资产类/二级资产类/三级资产类的对象</param>
        void GetAssetClassicByIncomeRatio(System.Action<IList<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate);
        /// <summary>
        /// 资产类型波动率
        /// </summary>
        /// <param name="info">产品/子基金/一级资产类/二级资产类/三级资产类的对象</param>
        void GetAssetClassicByVolatility(System.Action<IList<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate);
    }
}
