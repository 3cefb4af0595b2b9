/*
 * Fetches fund-of-funds analysis data through asynchronous commands and passes results to
 * caller-supplied success and error callbacks instead of returning them. Each public method builds
 * a request from a ProductInfoBase, runs a command on _Context, logs failures through UcfContext,
 * and maps rows into AnalysisInfo or LineDataPoint lists. Base product info and period metrics
 * share one cache: the base entry is stored under info.Key and the period entry under
 * "Key.begin.end". The period overload of GetAnalysisInfo reads the base entry and merges it into
 * its own result. Asset breakdowns are queried fresh on every call.
 */
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.FOFMgr.Core.AutoMapper;
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Models.FOFAnalysis;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PBOX.FOFMgr.Services.FOFAnalysis
{
    /// <summary>
    /// On a cache hit the callback runs synchronously, before the method returns. On a miss it runs
    /// later, from inside the command's completion callback.
    /// </summary>
    public class FOFAnalysisService : IFOFAnalysisService
    {
        #region Fields

        /// <summary>
        /// Holds base info under info.Key and period metrics under the dated key. Nothing is
        /// removed or replaced, so the first value stored for a key is served from then on.
        /// </summary>
        private ConcurrentDictionary<string, AnalysisInfo> _analysisInfoCache;
        /// <summary>
        /// The cached collections are the same instances handed to callbacks, so editing a returned
        /// list changes what later callers receive.
        /// </summary>
        private ConcurrentDictionary<string, ObservableCollection<LineDataPoint>> _analysisPointCache;

        #endregion Fields

        #region Constructors

        public FOFAnalysisService()
        {
            _analysisInfoCache = new ConcurrentDictionary<string, AnalysisInfo>();
            _analysisPointCache = new ConcurrentDictionary<string, ObservableCollection<LineDataPoint>>();
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Returns the base snapshot for one product from the cache, or else queries F363503Command
        /// and caches the mapped row.
        /// </summary>
        public void GetAnalysisInfo(Action<AnalysisInfo> callback, Action<string> errorCallback, ProductInfoBase info)
        {
            AnalysisInfo analysisInfo = new AnalysisInfo();
            if (_analysisInfoCache.TryGetValue(info.Key, out analysisInfo))
            {
                callback?.Invoke(analysisInfo);
                return;
            }

            var req = new F363503_Request
            {
                ProdgroupNo = info.GroupNo,
                ProdAccount = info.ProdAccount,
                BranchNo = info.ProductManager,
                MenuId = _Context.MenuId,
            };

            _Context.Command.F363503Command.Execute(req, wr =>
            {
                if (wr.IsError)
                {
                    UcfContext.LogError(wr.ErrorMessage);
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    return;
                }
                try
                {
                    // Single throws on zero rows or more than one. The catch below turns either
                    // case into the generic failure message, and nothing is cached.
                    analysisInfo = wr.Result.Single().ToModel<F363503_Info, AnalysisInfo>();
                    // If two overlapping calls both missed the cache, TryAdd keeps the first
                    // value. The later caller still receives its own mapped object, which is not
                    // stored.
                    _analysisInfoCache.TryAdd(info.Key, analysisInfo);
                    callback?.Invoke(analysisInfo);
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(req.ToString(), "GetAnalysisInfo");
                    UcfContext.LogError("GetAnalysisInfo" + ex?.Message);
                    errorCallback?.Invoke("查询失败");
                }
            });
        }

        public void GetHistoryAnalysis(Action<ObservableCollection<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            var list = new ObservableCollection<LineDataPoint>();
            // For info.Key "K", beginDate 10 and endDate 20 the key is "K.10.20".
            string key = $"{info.Key}.{beginDate}.{endDate}";
            if (_analysisPointCache.TryGetValue(key, out list))
            {
                callback?.Invoke(list);
                return;
            }
            var req = new F361872_Request()
            {
                BeginDate = beginDate,
                EndDate = endDate,
                BranchNo = info.ProductManager,
                ProdAccount = info.ProdAccount,
                MenuId = _Context.MenuId,
                ActionIn = 1
            };
            _Context.Command.F361872_Command.Execute(req, r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, nameof(GetHistoryAnalysis));
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }
                try
                {
                    // On a miss TryGetValue left list null, so a new collection is needed before
                    // adding rows.
                    if (list == null)
                    {
                        list = new ObservableCollection<LineDataPoint>();
                    }
                    foreach (var item in r.Result)
                    {
                        // Each row becomes one point, labelled with its InitDate as text and
                        // valued with its unit net value, in the order the command returned the
                        // rows.
                        list.Add(new LineDataPoint
                        {
                            Label = item.InitDate.ToString(),
                            Value = item.UnitNetValue
                        });
                    }
                    // Empty series are not cached, so a range with no data is queried again on the
                    // next call.
                    if (list.Count > 0 && !_analysisPointCache.ContainsKey(key))
                    {
                        _analysisPointCache.TryAdd(key, list);
                    }
                    callback?.Invoke(list);
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(req.ToString(), nameof(GetHistoryAnalysis));
                    UcfContext.LogError(nameof(GetHistoryAnalysis) + ex?.Message);
                    errorCallback?.Invoke("查询收益趋势失败");
                }
            });
        }

        /// <summary>
        /// Splits one product's holdings into seven fixed categories. Nothing is cached.
        /// </summary>
        public void GetAssetClassification(Action<ObservableCollection<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info)
        {
            var req = new F363503_Request
            {
                ProdgroupNo = info.GroupNo,
                ProdAccount = info.ProdAccount,
                BranchNo = info.ProductManager,
                MenuId = _Context.MenuId,
            };

            _Context.Command.F363503Command.Execute(req, wr =>
            {
                if (wr.IsError)
                {
                    UcfContext.LogError(wr.ErrorMessage);
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    return;
                }
                try
                {
                    ObservableCollection<LineDataPoint> temp = new ObservableCollection<LineDataPoint>();
                    // An empty result gives null and is reported as "no result found". More than
                    // one row throws and ends in the catch below.
                    var result = wr.Result.SingleOrDefault();
                    if (result == null)
                    {
                        errorCallback?.Invoke("未查询到结果");
                        return;
                    }
                    // The seven points always appear in this order, each holding the raw value
                    // from the row with no totalling or percentages.
                    temp.Add(new LineDataPoint { Label = "股票", Value = result.StockAsset });
                    temp.Add(new LineDataPoint { Label = "债券", Value = result.BondMarketValue });
                    temp.Add(new LineDataPoint { Label = "基金", Value = result.FundMarketValue });
                    temp.Add(new LineDataPoint { Label = "股指期货", Value = result.SpifMarketValue });
                    temp.Add(new LineDataPoint { Label = "国债期货", Value = result.BfMarketValue });
                    temp.Add(new LineDataPoint { Label = "商品期货", Value = result.CfMarketValue });
                    temp.Add(new LineDataPoint { Label = "现金资产", Value = result.FundAsset });
                    callback?.Invoke(temp);
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(req.ToString(), nameof(GetAssetClassification));
                    UcfContext.LogError(nameof(GetAssetClassification) + ex?.Message);
                    errorCallback?.Invoke("查询失败");
                }
            });
        }

        /// <summary>
        /// Shows how the group's value is spread over rows flagged '1', plus an unplaced remainder
        /// measured against rows flagged '0'. Nothing is cached.
        /// </summary>
        public void GetAssetAllocation(Action<ObservableCollection<LineDataPoint>> callback, Action<string> errorCallback, ProductInfoBase info)
        {
            var req = new F363503_Request
            {
                ProdgroupNo = info.GroupNo,
                BranchNo = info.ProductManager,
                MenuId = _Context.MenuId,
            };

            _Context.Command.F363503Command.Execute(req, wr =>
            {
                if (wr.IsError)
                {
                    UcfContext.LogError(wr.ErrorMessage);
                    errorCallback?.Invoke(wr.CustErrorMessage);
                    return;
                }
                try
                {
                    ObservableCollection<LineDataPoint> temp = new ObservableCollection<LineDataPoint>();
                    // Sums (StartShare - SHShare) * UnitNetValue over the '0' rows.
                    double allMarketValue = wr.Result.Where(s => s.MasterFeederFlag == '0').Sum(s => (s.StartShare - s.SHShare) * s.UnitNetValue);
                    double curAllMarketValue = 0;
                    double curMarketValue = 0;

                    // Each '1' row adds its computed value to the running total. Its chart point,
                    // however, takes the row's MarketValue field.
                    foreach (var item in wr.Result.Where(s => s.MasterFeederFlag == '1'))
                    {
                        curMarketValue = (item.StartShare - item.SHShare) * item.UnitNetValue;
                        curAllMarketValue += curMarketValue;
                        temp.Add(new LineDataPoint { Label = item.ProductName, Value = item.MarketValue });
                    }
                    // Example: a '0' row with StartShare 1000, SHShare 200 and UnitNetValue 1.5
                    // gives a total of 1200. If the '1' rows compute to 500 and 300, the remainder
                    // is 400. The remainder is negative when the '1' rows exceed the total, and
                    // equals the whole total when there are no '1' rows.
                    temp.Add(new LineDataPoint { Label = "未配置现金", Value = (allMarketValue - curAllMarketValue) });
                    callback?.Invoke(temp);
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(req.ToString(), nameof(GetAssetClassification));
                    UcfContext.LogError(nameof(GetAssetClassification) + ex?.Message);
                    errorCallback?.Invoke("查询失败");
                }
            });
        }

        /// <summary>
        /// Fetches period metrics for a date range, merges them with the product's base snapshot,
        /// and caches the combined object under the dated key.
        /// </summary>
        public void GetAnalysisInfo(Action<AnalysisInfo> callback, Action<string> errorCallback, ProductInfoBase info, int beginDate, int endDate)
        {
            string key = $"{info.Key}.{beginDate}.{endDate}";
            AnalysisInfo analy = new AnalysisInfo();
            if (_analysisInfoCache.TryGetValue(key, out analy))
            {
                callback?.Invoke(analy);
                return;
            }

            var req = new F361877_Request()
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
                analy = new AnalysisInfo();
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, nameof(GetAnalysisInfo));
                    UcfContext.LogError(req.ToString(), nameof(GetAnalysisInfo));
                    // If the period query fails, this falls back to the base snapshot, so the
                    // caller still gets a result, only without period metrics. errorCallback fires
                    // only if the base query also fails. Nothing is cached under the dated key in
                    // this case.
                    GetAnalysisInfo((analyInfo) => { callback?.Invoke(analyInfo); }, errorCallback, info);
                    return;
                }
                // The cached base snapshot is used when present. Otherwise the base overload runs
                // first and the merge happens in its callback; a failure there reaches
                // errorCallback and leaves the dated key uncached.
                AnalysisInfo temp = new AnalysisInfo();

                // 先从产品基础信息缓存里取（绝对净值等信息）
                if (_analysisInfoCache.TryGetValue(info.Key, out temp))
                {
                    analy = UpdateAnalysisInfo(r.Result, temp);
                    // The base entry under info.Key is left unchanged, because UpdateAnalysisInfo
                    // builds a new object.
                    _analysisInfoCache.TryAdd(key, analy);//new key缓存数据
                    callback?.Invoke(analy);
                    return;
                }

                // 基础信息没拿到，再补一次完整信息，再把分析信息补进去
                GetAnalysisInfo((analyInfo) =>
                {
                    analy = UpdateAnalysisInfo(r.Result, analyInfo);
                    _analysisInfoCache.TryAdd(key, analy);//new key缓存数据
                    callback?.Invoke(analy);
                }, errorCallback, info);

            });
        }

        #endregion Methods

        /// <summary>
        /// Takes risk and return metrics from the period result and snapshot fields (net values,
        /// name, recent-period figures) from oldInfo, without modifying oldInfo. Some fields are
        /// renamed along the way, for example MaxRegainDays becomes MaxRestoreDays and
        /// MaxDrawdownRatio becomes MaxWithdraw. Members not listed keep their defaults.
        /// </summary>
        private AnalysisInfo UpdateAnalysisInfo(F361877_Info result, AnalysisInfo oldInfo)
        {
            return new AnalysisInfo
            {
                SumIncomeRatio = result.SumIncomeRatio,
                CalmarRatio = result.CalmarRatio,
                DailyVolatility = result.DailyVolatility,
                SharpRatio = result.SharpRatio,
                SortinoRatio = result.SortinoRatio,
                AnnualIncomeRatio = result.AnnualIncomeRatio,
                AnnualVolatility = result.AnnualVolatility,
                MaxRestoreDays = result.MaxRegainDays,
                MaxWithdraw = result.MaxDrawdownRatio,
                AnnualDownwardVolatility = result.AnnualDownwardVolatility,
                DownsideVolatility = result.DownwardVolatility,
                MaxNetValue = result.MaxNetValue,
                LoseBenchmarkRetratio = result.LoseBenchmarkRetratio,
                AssetNetValue = oldInfo.AssetNetValue,
                AverageVolatility20 = oldInfo.AverageVolatility20,
                DailyReturnRatio = oldInfo.DailyReturnRatio,
                Established = oldInfo.Established,
                FloatProfitRation = oldInfo.FloatProfitRation,
                UnitNetValue = oldInfo.UnitNetValue,
                PublishDate = oldInfo.PublishDate,
                Name = oldInfo.Name,
                ProductManager = oldInfo.ProductManager,
                HalfYearMonth = oldInfo.HalfYearMonth,
                LastMonth = oldInfo.LastMonth,
                LastSeason = oldInfo.LastSeason
            };
        }
    }
}
