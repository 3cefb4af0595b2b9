using System.Collections.ObjectModel;
using PBOX.FOFMgr.Models.FOFAnalysis;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Core.Models;

namespace PBOX.FOFMgr.Services.FOFAnalysis
{
    /// <summary>
    /// 信息分析服务
    /// </summary>
    public interface IFOFAnalysisService
    {
        /// <summary>
        /// 获取分析指标
        /// </summary>
        /// <param name="info">产品对象</param>
        void GetAnalysisInfo(System.Action<AnalysisInfo> callback, System.Action<string> errorCallback, ProductInfoBase info);
        /// <summary>
        /// 获取分析指标
        /// </summary>
        /// <param name="info">产品对象</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        void GetAnalysisInfo(System.Action<AnalysisInfo> callback, System.Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate);
        /// <summary>
        /// 获取历史数据
        /// </summary>
        void GetHistoryAnalysis(System.Action<ObservableCollection<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate);
        /// <summary>
        /// 获取资产分类数据
        /// </summary>
        /// <param name="info">产品对象</param>
        void GetAssetClassification(System.Action<ObservableCollection<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info);
        /// <summary>
        /// 获取资产配置
        /// </summary>
        /// <param name="info">产品对象</param>
        void GetAssetAllocation(System.Action<ObservableCollection<LineDataPoint>> callback, System.Action<string> errorCallback, ProductInfoBase info);
    }
}
