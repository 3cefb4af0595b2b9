/*
 * Builds chart data for performance attribution of a fund-of-funds product: per-sub-product annual
 * volatility and income contribution, plus a per-asset-class breakdown of income contribution and
 * volatility for a single product. Every public method takes a success callback and an error
 * callback and finishes through them. The sub-product lists come from GetHistoryAnalysis, which
 * batches one request per sub-fund not already held in _subProdCache. The asset-class breakdowns
 * come from GetHistoryAnalysisSingle and are kept in _lineDataCache, keyed by product, date range
 * and chart kind. Both caches live as long as the service instance.
 */
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Services.FOFAnalysis;
using PBOX.FOFMgr.Services.FOFProduct;
using System;
using HSUCF.WPF.Core;
using System.Collections.Generic;

namespace PBOX.FOFMgr.Services.FOFPerfAttribution
{
    public class ProductAttributionService : IProductAttributionService
    {
        /// <summary>
        /// 图表数据集的内存缓存
        /// </summary>
        Dictionary<string, List<LineDataPoint>> _lineDataCache;

        /// <summary>
        /// 历史分析数据集合缓存
        /// </summary>
        Dictionary<string, List<F361872_Info>> _hisAnalysisCache;

        /// <summary>
        /// 每只子产品的业绩分析情况
        /// 内存缓存，加速整个应用周期的访问
        /// </summary>
        Dictionary<string, F361877_Info> _subProdCache;

        IFOFAnalysisService _analysisService;
        IFOFProductService _productService;

        /// <summary>
        /// 初始化 ProductAttributionService 类的新实例
        /// </summary>
        public ProductAttributionService(IFOFAnalysisService analysisService, IFOFProductService productService)
        {
            _lineDataCache = new Dictionary<string, List<LineDataPoint>>();
            _hisAnalysisCache = new Dictionary<string, List<F361872_Info>>();
            _subProdCache = new Dictionary<string, F361877_Info>();

            _analysisService = analysisService;
            _productService = productService;

        }

        /// <summary>
        /// 从服务端查询历史波动率
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="info">产品信息</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public void GetAnnualVolatility(Action<IList<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            List<LineDataPoint> list = new List<LineDataPoint>();
            // Gives one point per sub-fund result, in the order GetHistoryAnalysis returns them.
            // This list is not stored in _lineDataCache; only the underlying sub-fund results are
            // cached.
            GetHistoryAnalysis((r) =>
            {
                list = list ?? new List<LineDataPoint>();
                foreach (F361877_Info component in r)
                {
                    // A sub-fund with no product info still gets a point. Its label is whatever
                    // ProductName holds on a freshly created F363503_Info.
                    var foFInfo = _productService.GetFOFInfo(component.ProdgroupNo, component.ProdAccount, component.BranchNo) ?? new F363503_Info();
                    list.Add(new LineDataPoint() { Label = foFInfo.ProductName, Value = component.AnnualVolatility });
                }

                callback?.Invoke(list);
            }, errorCallback, info, beginDate, endDate);
        }

        #region 收益贡献率
        /// <summary>
        /// 从服务端查询收益贡献率
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="info">产品信息</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public void GetSumIncomeRatio(Action<IList<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            List<LineDataPoint> list = new List<LineDataPoint>();
            // Same path as GetAnnualVolatility. Only the value taken from each sub-fund result
            // differs: SumIncomeRatio.
            GetHistoryAnalysis((r) =>
            {
                list = list ?? new List<LineDataPoint>();
                foreach (F361877_Info component in r)
                {
                    var foFInfo = _productService.GetFOFInfo(component.ProdgroupNo, component.ProdAccount, component.BranchNo) ?? new F363503_Info();
                    list.Add(new LineDataPoint() { Label = foFInfo.ProductName, Value = component.SumIncomeRatio });
                }

                callback?.Invoke(list);
            }, errorCallback, info, beginDate, endDate);
        }

        /// <summary>
        /// 从服务端查询资产类型收益贡献率
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="info">产品信息</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public void GetAssetClassicByIncomeRatio(Action<IList<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            List<LineDataPoint> list = new List<LineDataPoint>();
            var key = string.Format("{0}.{1}.{2}.AssetClassicByIncomeRatio", info.Key, beginDate, endDate);
            // On a miss, TryGetValue sets the out variable to null. That is why the callback below
            // rebuilds the list with ??.
            if (_lineDataCache.TryGetValue(key, out list))
            {
                callback?.Invoke(list);
                return;
            }

            // Eight points in a fixed order: cash, stocks, funds, bonds, stock index futures,
            // treasury futures, commodity futures and options. The order of the Add calls is the
            // display order.
            GetHistoryAnalysisSingle((result) =>
            {
                list = list ?? new List<LineDataPoint>();
                list.Add(new LineDataPoint() { Label = "现金", Value = result.InterestSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "股票", Value = result.StockSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "基金", Value = result.FundSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "债券", Value = result.BondSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "股指期货", Value = result.SpifSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "国债期货", Value = result.BfSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "商品期货", Value = result.CfSumIncomeRatio });
                list.Add(new LineDataPoint() { Label = "期权", Value = result.OptSumIncomeRatio });

                // Dictionary.Add throws on a duplicate key, so any existing entry is removed
                // first. This covers two overlapping calls that both missed the cache and both get
                // a response.
                if (this._lineDataCache.ContainsKey(key))
                {
                    this._lineDataCache.Remove(key);
                }
                this._lineDataCache.Add(key, list);

                callback?.Invoke(list);

            }, errorCallback, info, beginDate, endDate);
        }
        #endregion

        #region 资产类型波动率贡献
        /// <summary>
        /// 从服务端查询资产类型波动率贡献
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="info">产品信息</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public void GetAssetClassicByVolatility(Action<IList<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            List<LineDataPoint> list = new List<LineDataPoint>();
            // The suffix differs from the income breakdown, so the two charts for the same product
            // and range never overwrite each other.
            var key = string.Format("{0}.{1}.{2}.AssetClassicByVolatility", info.Key, beginDate, endDate);
            if (_lineDataCache.TryGetValue(key, out list))
            {
                callback?.Invoke(list);
                return;
            }

            // Seven points in a fixed order. Unlike the income breakdown, there is no cash entry.
            GetHistoryAnalysisSingle((result) =>
            {
                list = list ?? new List<LineDataPoint>();
                list.Add(new LineDataPoint() { Label = "股票", Value = result.StockAnnualVolatility });
                list.Add(new LineDataPoint() { Label = "基金", Value = result.FundAnnualVolatility });
                list.Add(new LineDataPoint() { Label = "债券", Value = result.BondAnnualVolatility });
                list.Add(new LineDataPoint() { Label = "股指期货", Value = result.SpifAnnualVolatility });
                list.Add(new LineDataPoint() { Label = "国债期货", Value = result.BfAnnualVolatility });
                list.Add(new LineDataPoint() { Label = "商品期货", Value = result.CfAnnualVolatility });
                list.Add(new LineDataPoint() { Label = "期权", Value = result.OptAnnualVolatility });

                if (this._lineDataCache.ContainsKey(key))
                {
                    this._lineDataCache.Remove(key);
                }
                this._lineDataCache.Add(key, list);

                callback?.Invoke(list);

            }, errorCallback, info, beginDate, endDate);
        }
        #endregion

        #region "私有方法"

        /// <summary>
        /// 从服务端返回业绩归因信息
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="info">产品信息</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        void GetHistoryAnalysis(Action<IList<F361877_Info>> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            // The parent product must already be in the product service's cache. If it is missing,
            // the error callback is raised with the product account and no request is sent.
            FOFInfo parentInfo = _productService.GetFOFInfoCache(info.Key);
            if (parentInfo == null)
            {
                errorCallback?.Invoke(string.Format("“{0}”不存在子产品信息", info.ProdAccount));
                return;
            }

            var key = string.Empty;
            F361877_Info result = null;
            var resultList = new List<F361877_Info>();
            var reqs = new List<F361877_Request>();
            // Splits the sub-funds into cache hits, which go straight into resultList, and misses,
            // which become requests. For example, with three sub-funds of which one is cached for
            // this date range, resultList starts with one entry and reqs holds two.
            foreach (var sub in parentInfo.SubFundItems)
            {
                // ProductManager fills the third key part here, and it is also sent as BranchNo.
                // The response key below is built from BranchNo, so both keys match when the
                // response carries back the values that were sent.
                key = string.Format("{0}.{1}.{2}.{3}.{4}", sub.GroupNo, sub.ProdAccount, sub.ProductManager, beginDate, endDate);
                if (_subProdCache.TryGetValue(key, out result))
                {
                    resultList.Add(result);
                }
                else
                {
                    reqs.Add(new F361877_Request()
                    {
                        BeginDate = beginDate,
                        BenchmarkReturns = sub.BenchmarkReturns,
                        BranchNo = sub.ProductManager,
                        EndDate = endDate,
                        InterestCycleFloat = sub.InterestCycleFloat,
                        MenuId = _Context.MenuId,
                        ProdAccount = sub.ProdAccount,
                        ProdCode = sub.ProductCode,
                        RiskFreeRatio = sub.RiskFreeRatio,
                         ProdgroupNo = sub.GroupNo
                    });
                }
            }
            // If every sub-fund was cached, the callback runs directly inside this call and no
            // batch request is made.
            if (reqs.Count == 0)
            {
                callback?.Invoke(resultList);
                return;
            }

            // All missing sub-funds go out in a single batch. Their results are appended after the
            // cached ones, so the final list is not in SubFundItems order.
            _Context.Command.F361877_CommandBatch.Execute(reqs, r =>
            {
                // On a server error, nothing is added to the cache and the success callback is not
                // called. Results already found in the cache are dropped for this call.
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, "GetHistoryAnalysis");
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }
                try
                {
                    // An empty batch result is only logged, not treated as an error. The callback
                    // still runs with whatever came from the cache.
                    if (r.Result.Count == 0)
                    {
                        UcfContext.LogError("业绩归因 - 获取历史分析信息，查询结果集为空。", "GetHistoryAnalysis");
                    }
                    foreach (var reqItem in r.Result)
                    {
                        // The shared key variable is rebuilt here from the response fields, not
                        // from the request that produced them.
                        key = string.Format("{0}.{1}.{2}.{3}.{4}", reqItem.ProdgroupNo, reqItem.ProdAccount, reqItem.BranchNo, beginDate, endDate);
                        if (_subProdCache.ContainsKey(key))
                        {
                            _subProdCache.Remove(key);
                        }
                        resultList.Add(reqItem);
                        _subProdCache.Add(key, reqItem);
                    }
                    callback?.Invoke(resultList);
                }
                catch (Exception e)
                {
                    // Any exception while storing results or inside the callback logs every
                    // request in the batch. The caller then gets a fixed message instead of the
                    // exception text.
                    foreach (var req in reqs)
                    {
                        UcfContext.LogError(req.ToString(), "GetHistoryAnalysis");
                    }
                    UcfContext.LogError("GetHistoryAnalysis" + e?.Message, null);
                    errorCallback?.Invoke("业绩归因 - 获取历史分析信息");
                }
            });

        }



        /// <summary>
        /// 从服务端返回业绩归因信息
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="info">产品信息</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        void GetHistoryAnalysisSingle(Action<F361877_Info> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            // This key is overwritten from the response before it is used. The request is always
            // sent; _subProdCache is not checked first here.
            var key = string.Format("{0}.{1}.{2}.{3}.{4}", info.GroupNo, info.ProdAccount, info.ProductManager, beginDate, endDate);
            F361877_Request req = new F361877_Request()
            {
                BeginDate = beginDate,
                BenchmarkReturns = info.BenchmarkReturns,
                BranchNo = info.ProductManager,
                EndDate = endDate,
                InterestCycleFloat = info.InterestCycleFloat,
                MenuId = _Context.MenuId,
                ProdAccount = info.ProdAccount,
                ProdCode = info.ProductCode,
                RiskFreeRatio = info.RiskFreeRatio,
                ProdgroupNo = info.GroupNo
            };

            _Context.Command.F361877_Command.Execute(req, r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, "GetHistoryAnalysis");
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }

                // Storing under the same key format as GetHistoryAnalysis means a later
                // sub-product query for this fund and range can skip the server.
                key = string.Format("{0}.{1}.{2}.{3}.{4}", r.Result.ProdgroupNo, r.Result.ProdAccount, r.Result.BranchNo, beginDate, endDate);
                if (this._subProdCache.ContainsKey(key))
                {
                    this._subProdCache.Remove(key);
                }
                this._subProdCache.Add(key, r.Result);

                // The success callback is called only after the cache is updated, so any work it
                // starts will already see this result in _subProdCache.
                callback?.Invoke(r.Result);
            });
        }
        #endregion
    }

}
