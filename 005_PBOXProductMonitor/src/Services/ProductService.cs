/*
 * Keeps a live view of product net values: it subscribes to a message topic, caches each pushed
 * product row, and on a timer copies that cache into observable collections and totals.
 * Subscriber(menuId) runs two permission queries on a background task, then starts SubscriberStart
 * on its own thread, which batch-subscribes one filter per account or group. A branch list from
 * OperatorAuthService takes the same path but filters on branch_no. Sub_OnPublished unpacks each
 * message into ProductInfo rows, RefreshProudctInfoDict merges them into two concurrent caches and
 * sets _isCacheChanged, and Execute moves the cache into ProductInfoList, the top-five list and
 * the totals. Desubcriber stops the schedule, clears every cache and list, and disposes the
 * subscriber.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Threading;
using HSUCF.Communication;
using HSUF.Framework.Core.MC;
using HSUF.Framework;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Windows.Threading;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Sdk.Response;
using PBOX.ProductMonitor.Core.Infrastructure;
using PBOX.ProductMonitor.Core;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Properties;
using PBOX.ProductMonitor.Core.AutoMapper;

namespace PBOX.ProductMonitor.Services
{
    public class ProductService : ScheduleService
    {
        /// <summary>
        /// Raised from Execute with TotalAsset, TotalExposure and TotalFundAsset, in that order.
        /// </summary>
        public event ProductInfoTotalEvent ProductInfoTotalEventHandler;
        /// <summary>
        /// Receives the TopProductInfoList instance itself, not a copy, after each rebuild of the
        /// top list.
        /// </summary>
        public event Action<ObservableCollection<ProductInfo>> ProductNetValueEventHandler;
        /// <summary>
        /// Begin and End bracket each Execute run, letting listeners mark a refresh in progress.
        /// </summary>
        public event Action BeginRefreshDataEventHandler;
        public event Action EndRefreshDataEventHandler;
        /// <summary>
        /// Raised by SubscriberStart with the exception message when subscribing throws.
        /// </summary>
        public event MC2SubscriberFailEvent MC2SubscriberFailEventHandler;
        /// <summary>
        /// The constructor hooks this event to logging, so every message raised here is also
        /// written to the log.
        /// </summary>
        public event Action<string> ExecuteErrorMessageEventHandler;

        /// <summary>
        /// Top-level products only, meaning cache entries whose GroupNo is empty. Each row is a
        /// clone of its cache entry and is then updated in place, so bound UI rows keep their
        /// identity across refreshes.
        /// </summary>
        public ObservableCollection<ProductInfo> ProductInfoList { get; private set; }

        /// <summary>
        /// Holds at most five of the largest products by TotalAsset, plus one aggregate row with
        /// account "其他" when more products exist.
        /// </summary>
        public ObservableCollection<ProductInfo> TopProductInfoList { get; private set; }

        public ObservableCollection<DataPointInfo> TopProductInfoList1 { get; private set; }

        public ObservableCollection<DataPointInfo> FundAssetExposure { get; private set; }

        /// <summary>
        /// The three totals are summed over ProductInfoList alone, so members of a group count only
        /// through their group row.
        /// </summary>
        public Double TotalAsset { get; private set; }
        public Double TotalExposure { get; private set; }
        public Double TotalFundAsset { get; private set; }

        #region constructor
        /// <summary>
        /// Must run on the UI thread, because DispatcherTimer ties itself to the dispatcher of the
        /// thread that creates it and TimeoutTimer_Tick then runs there.
        /// </summary>
        public ProductService()
        {
            _uiContext = SynchronizationContext.Current;
            _topicName = Settings.Default.TopicProductNetValue;
            ProductInfoList = new ObservableCollection<ProductInfo>();
            TopProductInfoList = new ObservableCollection<ProductInfo>();
            FundAssetExposure = new ObservableCollection<DataPointInfo>();
            FundAssetExposure.Add(new DataPointInfo() { Label = "敞口", Value = 0 });
            FundAssetExposure.Add(new DataPointInfo() { Label = "现金", Value = 0 });
            _productInfoCacheDict = new ConcurrentDictionary<string, ProductInfo>();
            // Hooking logging first means raising the error event always logs, even with no other
            // listener.
            this.ExecuteErrorMessageEventHandler += ProductService_ExecuteErrorMessageEventHandler;

            _operatorAuthService = UcfContext.GetObj<OperatorAuthService>();
            // A branch list published by the auth service starts a branch_no subscription through
            // BatchSuscribe.
            _operatorAuthService.QueryBranchNoEventHandler += QueryBranchNoEventHandler;
            _operatorAuthService.ExecuteErrorMessageEventHandler += ProductService_ExecuteErrorMessageEventHandler;
            _bachSubscribeParams = new List<BatchSubscribeParam>();
            _timeoutTimer = new DispatcherTimer();
            _timeoutTimer.Tick += TimeoutTimer_Tick;
            // Five seconds after the first push, TimeoutTimer_Tick swaps the refresh interval
            // once.
            _timeoutTimer.Interval = TimeSpan.FromSeconds(5);
            TopProductInfoList1 = new ObservableCollection<DataPointInfo>();
            _productGroupCacheDict = new ConcurrentDictionary<string, ProductInfo>();
            // The subscriber name is per Windows account: user ops01 gets "net_value.ops01".
            _subName = string.Format("net_value.{0}", Environment.UserName);
        }

        #endregion


        #region private

        /// <summary>
        /// Read from settings once. It is used as the topic of every filter and in the
        /// HasSubscribed check when unsubscribing.
        /// </summary>
        private readonly string _topicName;
        private DispatcherTimer _timeoutTimer;
        private readonly OperatorAuthService _operatorAuthService;

        /// <summary>
        /// Keyed by ProdAccount. Pushes write it on the subscriber's thread while Execute reads it,
        /// hence the concurrent dictionary.
        /// </summary>
        private ConcurrentDictionary<string, ProductInfo> _productInfoCacheDict;
        private Object _lock = new Object();
        /// <summary>
        /// Reset to true whenever a subscription starts or ends, so that the first push after each
        /// start restarts the 5-second timer.
        /// </summary>
        private Boolean _isFirst = true;
        private Int32 _isCacheChanged;//推送数据更新缓存后置1，定时刷新时取走
        private List<BatchSubscribeParam> _bachSubscribeParams;
        /// <summary>
        /// Created lazily in SubscriberStart and reused until Desubcriber disposes it and sets it
        /// to null.
        /// </summary>
        private MC2Subscriber _mc2Sub;
        /// <summary>
        /// Only the most recent subscribe thread is kept; each new Subscriber or BatchSuscribe call
        /// replaces the reference.
        /// </summary>
        private Thread _subThread;
        private SynchronizationContext _uiContext;//当前线程UI上下文, 用于跨线程切换UI

        //分组产品净值
        private ConcurrentDictionary<string, ProductInfo> _productGroupCacheDict;

        private readonly String _subName;

        /// <summary>
        /// Returns at once; all the work happens on a thread-pool task and then on a dedicated
        /// subscribe thread.
        /// </summary>
        public void Subscriber(int menuId)
        {
            //异步执行订阅任务
            Task.Factory.StartNew(() =>
            {
                List<string> authList = new List<string>();
                //1.管理/经理权限
                Int32 opratorBranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch;
                // Each query is wrapped on its own, so if one fails the other's accounts are still
                // subscribed. If both fail, SubscriberStart runs with an empty list.
                try
                {
                    ObservableCollection<F360516_Info> oprations = HsufContext.ApiHandler.Execute<F360516_Response>(new F360516_Request()
                    {
                        MenuId = menuId,
                        BranchNo = opratorBranchNo
                    }).F360516_InfoList;

                    if (oprations.Count > 0)
                    {
                        authList.AddRange(oprations.Select(s => s.ProdAccount));
                    }
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(ex.Message, "Subscriber");
                }

                //2查询管理的产品权限
                try
                {
                    ObservableCollection<F360604_Info> operationProds = HsufContext.ApiHandler.Execute<F360604_Response>(new F360604_Request()
                    {
                        ActionIn = 2,
                        MenuId = menuId,
                        BranchNo = opratorBranchNo
                    }).F360604_InfoList;

                    if (operationProds?.Count > 0)
                    {
                        // Group numbers are deduplicated: rows for G1, G1, G2 add only G1 and G2.
                        authList.AddRange(operationProds.GroupBy(s => s.ProdgroupNo).Select(s => s.Key));
                    }
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(ex.Message, "Subscriber");
                }
                // sub
                try
                {
                    // The subscribe call runs on its own thread, which receives authList as its
                    // object argument, a List<string>.
                    _subThread = new Thread(SubscriberStart);
                    _subThread.Start(authList);
                }
                catch (Exception ex)
                {
                    if (ExecuteErrorMessageEventHandler != null)
                    {
                        ExecuteErrorMessageEventHandler(ex.Message);
                    }
                    UcfContext.LogError(ex?.Message);
                }
            });
        }

        /// <summary>
        /// Registers through MC2Manager with branch_no filters. Its callback forwards error results
        /// to the error event, ignores empty results, and otherwise follows the same cache update
        /// and first-push timer start as Sub_OnPublished.
        /// </summary>
        private void Subscriber(List<int> branchNoList)
        {
            try
            {
                _isFirst = true;
                MC2SubscribeParameter sParams = new MC2SubscribeParameter()
                {
                    TopicName = _topicName,
                    FromNow = true
                };
                foreach (Int32 branchNo in branchNoList)
                {
                    sParams.SetFilter("branch_no", branchNo.ToString());
                }

                HsufContext.MC2Manager.RegisterSubscriber<ProductInfo>(_topicName, sParams,
                    (o, r) =>
                    {
                        if (r.IsError)
                        {
                            if (ExecuteErrorMessageEventHandler != null)
                            {
                                ExecuteErrorMessageEventHandler(r.ErrorMessage);
                            }
                            return;
                        }
                        if (r.Reuslt == null || r.Reuslt.Count == 0)
                        {
                            return;
                        }
                        try
                        {
                            RefreshProudctInfoDict(r.Reuslt);
                            if (_isFirst)
                            {
                                _isFirst = false;
                                _timeoutTimer.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (ExecuteErrorMessageEventHandler != null)
                            {
                                ExecuteErrorMessageEventHandler(ex.Message);
                            }

                            UcfContext.LogError(ex.Message, "Subscriber");
                        }
                    });

                Start();
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
        }

        private void ProductService_ExecuteErrorMessageEventHandler(string obj)
        {
            UcfContext.LogError(obj, nameof(ProductService));
        }

        /// <summary>
        /// Runs once: it replaces the 1000 ms interval set in Start with the configured
        /// RefreshProductInfoInterval and stops itself. Early data therefore refreshes every second
        /// and later data at the configured pace.
        /// </summary>
        private void TimeoutTimer_Tick(object sender, EventArgs e)
        {
            this.SetInterval(Settings.Default.RefreshProductInfoInterval);
            _timeoutTimer.Stop();
        }

        private void QueryBranchNoEventHandler(List<Int32> obj)
        {
            BatchSuscribe(obj);
        }

        /// <summary>
        /// Passing a List&lt;int&gt; is what makes SubscriberStart filter on branch_no instead of
        /// prod_account.
        /// </summary>
        private void BatchSuscribe(List<Int32> branchNoList)
        {
            try
            {
                _subThread = new Thread(SubscriberStart);
                _subThread.Start(branchNoList);
            }
            catch (Exception ex)
            {
                ExecuteErrorMessageEventHandler?.Invoke(ex.Message);
                UcfContext.LogError(ex?.Message);
            }
        }

        /// <summary>
        /// 处理主题获取数据，刷新数据字典
        /// </summary>
        /// <param name="subscribeID"></param>
        /// <param name="data"></param>
        /// <param name="appendData"></param>
        private void Sub_OnPublished(Int32 subscribeID, Byte[] data, SubscribeRecvData appendData)
        {
            // The packet is read row by row until EOF. Each row is filled into an MC2ProductInfo
            // and mapped to ProductInfo. The whole message is merged into the cache in one call,
            // so an exception on any row drops every row of that message.
            using (T2UnPacker unpacker = new T2UnPacker(data))
            {
                if (unpacker.IsEmpty)
                {
                    return;
                }
                try
                {
                    List<ProductInfo> list = new List<ProductInfo>();
                    while (!unpacker.IsEOF)
                    {
                        MC2ProductInfo productInfo = new MC2ProductInfo();
                        productInfo.BranchNo = unpacker.GetInt("branch_no");
                        productInfo.Exposure = unpacker.GetDouble("market_value");
                        productInfo.FundAsset = unpacker.GetDouble("fund_asset");
                        productInfo.AssetNetValue = unpacker.GetDouble("asset_net_value", 0);
                        productInfo.ProdAccount = unpacker.GetStr("prod_account");
                        productInfo.ProductName = unpacker.GetStr("product_name");
                        productInfo.TotalAsset = unpacker.GetDouble("total_asset");
                        productInfo.TriggerFlag = unpacker.GetStr("trigger_flag");
                        productInfo.BranchType = unpacker.GetChar("branch_type");
                        productInfo.UnitNetValue = unpacker.GetDouble("unit_net_value", 0);
                        productInfo.UnionType = unpacker.GetChar("union_type");
                        // Only rows with union_type '1' carry the raw ptproductinfo_clob field;
                        // for other rows ProductClob is left unset.
                        if (productInfo.UnionType == '1')
                        {
                            productInfo.ProductClob = unpacker.GetRaw("ptproductinfo_clob");
                        }
                        list.Add(AutoMapping.ToModel<ProductInfo>(productInfo));
                        unpacker.Next();
                    }
                    RefreshProudctInfoDict(list);
                    // The first non-empty message after a subscription starts the one-shot
                    // 5-second timer.
                    if (_isFirst)
                    {
                        _isFirst = false;
                        _timeoutTimer.Start();
                    }
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// obj is either a List&lt;string&gt; of accounts and groups from Subscriber or a
        /// List&lt;int&gt; of branches from BatchSuscribe. Branches [101, 205] become two filters,
        /// branch_no=101 and branch_no=205.
        /// </summary>
        private void SubscriberStart(Object obj)
        {
            try
            {
                _isFirst = true;
                // An existing subscriber is reused; Desubcriber is what sets it back to null.
                if (_mc2Sub == null)
                {
                    _mc2Sub = UcfContext.GetSubscriber(_subName);
                }
                _mc2Sub.OnPublished += Sub_OnPublished;
                //可操作的产品列表
                var prodList = obj as List<string>;
                //分支机构列表（QueryBranchNoEventHandler）按 branch_no 订阅
                var branchNoList = obj as List<Int32>;
                if (branchNoList != null) prodList = branchNoList.Select(s => s.ToString()).ToList();

                // Reached only when obj is neither list type; an empty list still goes on to
                // subscribing.
                if (prodList == null)
                {
                    UcfContext.LogError("可操作产品列表为空", nameof(SubscriberStart));
                    return;
                }

                List<BatchSubscribeResult> resultList = new List<BatchSubscribeResult>();
                List<BatchSubscribeParam> paramList = new List<BatchSubscribeParam>();
                //产品：21
                //管理人：18
                var clientType = _operatorAuthService.IsProductManager ? "21" : "18";
                // One subscription is made per account, filtered on prod_account (per branch on
                // branch_no). Failures come back per item in resultList and are only logged.
                foreach (var item in prodList)
                {
                    paramList.Add(new BatchSubscribeParam()
                    {
                        TopicName = _topicName,
                        FilterField1 = branchNoList != null ? "branch_no" : "prod_account",
                        FilterValue1 = item
                    });
                }
                _mc2Sub.BatchSubscribe(paramList, ref resultList);
                foreach (var result in resultList)
                {
                    if (result.ErrorNo != 0)
                    {
                        UcfContext.LogError($"topic_name:{result.TopicName},error_info:{result.ErrorInfo},filter_field1:{result.FilterField1},filter_value1:{result.FilterValue1}", nameof(SubscriberStart));
                    }
                }
                // Starts the refresh schedule once the batch call returns, even if some items
                // failed.
                Start();
            }
            catch (Exception ex)
            {
                UcfContext.LogError($"主题：{_topicName}", nameof(SubscriberStart));
                UcfContext.LogError(ex?.Message, "SubscriberStart");
                MC2SubscriberFailEventHandler?.Invoke(ex.Message);
            }
        }

        /// <summary>
        /// Stop runs first, clearing both caches and all lists, and the timer and first-push flag
        /// are reset so that the next subscription repeats the 5-second startup.
        /// </summary>
        public void Desubcriber()
        {
            Stop();
            _isFirst = true;
            _timeoutTimer.Stop();
            try
            {
                if (_mc2Sub != null)
                {
                    // Unhooked before disposal so no further pushes reach the caches through this
                    // subscriber.
                    _mc2Sub.OnPublished -= Sub_OnPublished;
                    // Disposing ends the subscriber object; the next subscribe gets a new one.
                    using (_mc2Sub)
                    {
                        if (_mc2Sub.HasSubscribed(_topicName))
                        {
                            try
                            {
                                // A cancel failure is logged, and the using block still disposes
                                // the subscriber.
                                _mc2Sub.CancelSubscribe();
                            }
                            catch (MC2Exception ex)
                            {
                                UcfContext.LogError(ex?.Message, nameof(Desubcriber));
                            }
                        }
                    }
                    _mc2Sub = null;
                }
                //验证线程是否已终止
                if (_subThread.IsAlive)
                {
                    _subThread.Abort(); //强制终止子线程
                }
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message, nameof(Desubcriber));
            }
        }

        /// <summary>
        /// Existing accounts are updated in place through UpdateValue, so the cached object keeps
        /// its first-seen name, GroupNo and ProductItems. New accounts are stored as the incoming
        /// object. Group rows also feed their ProductItems into the group cache.
        /// </summary>
        private void RefreshProudctInfoDict(IList<ProductInfo> sources)
        {
            foreach (var item in sources)
            {
                ProductInfo cacheItem = new ProductInfo();
                if (_productInfoCacheDict.TryGetValue(item.ProdAccount, out cacheItem))
                {
                    UpdateValue(item, cacheItem);
                }
                else
                {
                    // The update delegate returns item for this key, so an entry added
                    // concurrently after TryGetValue is replaced by the incoming row.
                    _productInfoCacheDict.AddOrUpdate(item.ProdAccount, key => item, (key, v) => key == item.ProdAccount ? item : v);
                }

                if (item.UnionType == UnionType.ProductGroup)
                {
                    RefreshProductGroupDict(item.ProductItems);
                }
            }
            // Set once per batch with Interlocked, so that Execute's exchange to 0 on another
            // thread sees it and takes it atomically.
            Interlocked.Exchange(ref _isCacheChanged, 1);
        }

        /// <summary>
        /// Same merge as the top-level cache, but it does not set the changed flag; the parent
        /// group's batch does that.
        /// </summary>
        private void RefreshProductGroupDict(IList<ProductInfo> sources)
        {
            foreach (var item in sources)
            {
                ProductInfo cacheItem = new ProductInfo();
                if (_productGroupCacheDict.TryGetValue(item.ProdAccount, out cacheItem))
                {
                    UpdateValue(item, cacheItem);
                }
                else
                {
                    _productGroupCacheDict.AddOrUpdate(item.ProdAccount, key => item, (key, v) => key == item.ProdAccount ? item : v);
                }
            }
        }

        /// <summary>
        /// Top-level rows are those with GroupNo "", the default argument. Each group row then gets
        /// its members: for group G1, cache entries whose GroupNo is "G1" go into G1's
        /// ProductItems.
        /// </summary>
        private void RefreshProductInfoList()
        {
            RefreshProductList(_productInfoCacheDict, ProductInfoList);
            foreach (var item in ProductInfoList.Where(s => s.UnionType == UnionType.ProductGroup))
            {
                RefreshProductGroupList(item);
            }
        }

        private void RefreshProductGroupList(ProductInfo productInfo)
        {
            RefreshProductList(_productGroupCacheDict, productInfo.ProductItems, productInfo.ProdAccount);
        }

        /// <summary>
        /// Rows are only added or updated here, never removed; the list shrinks only when Stop
        /// clears it.
        /// </summary>
        private void RefreshProductList(ConcurrentDictionary<string, ProductInfo> cacheDict, ObservableCollection<ProductInfo> productInfoList, String groupNo = "")
        {
            //更新产品列表
            using (var itemEnumerator = cacheDict.GetEnumerator())
            {
                while (itemEnumerator.MoveNext())
                {
                    var item = itemEnumerator.Current;
                    if (item.Value.GroupNo != groupNo)
                    {
                        continue;
                    }
                    // SingleOrDefault needs at most one row per account, which adding only when no
                    // match exists keeps true.
                    ProductInfo cacheItem = productInfoList.SingleOrDefault(s => s.ProdAccount == item.Key);
                    if (cacheItem == null)
                    {
                        productInfoList.Add(item.Value.Clone() as ProductInfo);
                    }
                    else
                    {
                        UpdateValue(item.Value, cacheItem);
                        if (item.Value.RiskLevelFlag != RiskLevelFlags.Normal)
                        {
                            Int32 index = productInfoList.IndexOf(cacheItem);
                            // A risk row with a plain row right above it is moved to the top.
                            if (index != 0 && (index - 1) >= 0 && productInfoList[index - 1].RiskLevelFlag == RiskLevelFlags.Normal)
                            {
                                // Example: [A normal, B normal, C risk] puts C at index 2 with a
                                // normal row above it, giving [C, A, B]. A risk row below another
                                // risk row stays where it is.
                                productInfoList.Move(index, 0);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Products are sorted by TotalAsset and up to five are kept: with 7 products topCount is 5
        /// and the other two are summed into "其他"; with 3 products, all three are listed and there
        /// is no aggregate row.
        /// </summary>
        private void RefreshTopProductInfoList()
        {
            var topList = ProductInfoList.OrderByDescending(o => o.TotalAsset).ToList();
            Int32 topCount = 5 > ProductInfoList.Count ? ProductInfoList.Count : 5;

            for (int i = 0; i < topCount; i++)
            {
                var item = topList[i];
                var cacheItem = TopProductInfoList.SingleOrDefault(s => s.ProdAccount == item.ProdAccount);
                // While the list is not yet at topCount+1 rows (the top rows plus "其他"), an
                // unmatched product is appended. Once it is full, the unmatched product takes over
                // the row at index i, which gets its account and name renamed before its values
                // are updated.
                if (cacheItem == null && TopProductInfoList.Count != topCount + 1)
                {
                    TopProductInfoList.Add(new ProductInfo()
                    {
                        AssetNetValue = item.AssetNetValue,
                        BranchNo = item.BranchNo,
                        BranchType = item.BranchType,
                        Exposure = item.Exposure,
                        FundAsset = item.FundAsset,
                        ProdAccount = item.ProdAccount,
                        ProductName = item.ProductName,
                        TotalAsset = item.TotalAsset,
                        UnitNetValue = item.UnitNetValue,
                    });
                }
                else if (cacheItem == null && TopProductInfoList.Count == topCount + 1)
                {
                    cacheItem = TopProductInfoList[i];
                    cacheItem.ProdAccount = item.ProdAccount;
                    cacheItem.ProductName = item.ProductName;
                    UpdateValue(item, cacheItem);
                }
                else if (cacheItem != null)
                {
                    UpdateValue(item, cacheItem);
                }
            }
            //将剩余产品合并为一条产品记录
            if (topCount < ProductInfoList.Count)
            {
                // The leftover set is every product whose account is not already in
                // TopProductInfoList, so rows currently shown there are left out of the sums.
                var leftList = ProductInfoList.Where(w => !(TopProductInfoList.Select(s => s.ProdAccount).Contains(w.ProdAccount))).ToList();
                ProductInfo productInfo = new ProductInfo();
                productInfo.ProductName = "其他";
                productInfo.ProdAccount = "其他";
                productInfo.TotalAsset = leftList.Sum(s => s.TotalAsset);
                productInfo.FundAsset = leftList.Sum(s => s.FundAsset);
                productInfo.Exposure = leftList.Sum(s => s.Exposure);
                var otherItem = TopProductInfoList.SingleOrDefault(s => s.ProdAccount == "其他");
                if (otherItem != null)
                {
                    UpdateValue(productInfo, otherItem);
                }
                else
                {
                    TopProductInfoList.Add(productInfo);
                }
            }
            if (ProductNetValueEventHandler != null)
            {
                ProductNetValueEventHandler(TopProductInfoList);
            }
        }

        /// <summary>
        /// Copies Exposure, FundAsset, AssetNetValue, RiskLevelFlag, TotalAsset and UnitNetValue.
        /// Account, name, branch and group fields keep their old values.
        /// </summary>
        private void UpdateValue(ProductInfo newObj, ProductInfo oldObj)
        {
            oldObj.Exposure = newObj.Exposure;
            oldObj.FundAsset = newObj.FundAsset;
            oldObj.AssetNetValue = newObj.AssetNetValue;
            oldObj.RiskLevelFlag = newObj.RiskLevelFlag;
            oldObj.TotalAsset = newObj.TotalAsset;
            oldObj.UnitNetValue = newObj.UnitNetValue;
        }

        /// <summary>
        /// Checks the top-level cache first, then the group cache. On a miss TryGetValue sets
        /// cacheItem to null, so an unknown account returns null. A hit returns the live cache
        /// object, which later pushes update in place.
        /// </summary>
        public ProductInfo GetCacheProductInfo(String prodAccount)
        {
            ProductInfo cacheItem = new ProductInfo();
            if (!_productInfoCacheDict.TryGetValue(prodAccount, out cacheItem))
            {
                _productGroupCacheDict.TryGetValue(prodAccount, out cacheItem);
            }
            return cacheItem;
        }
        #endregion

        #region ScheduleService
        /// <summary>
        /// Lists and totals are rebuilt on every run, but the totals event fires only when a push
        /// changed the cache since the last run, because the flag is taken and reset to 0 in one
        /// step. An exception is logged and skips the remaining steps, including the End event.
        /// </summary>
        public override void Execute()
        {
            try
            {
                if (BeginRefreshDataEventHandler != null)
                {
                    BeginRefreshDataEventHandler();
                }
                Boolean isCacheChanged = Interlocked.Exchange(ref _isCacheChanged, 0) == 1;
                RefreshProductInfoList();
                RefreshTopProductInfoList();
                TotalAsset = ProductInfoList.Sum(s => s.TotalAsset);
                TotalExposure = ProductInfoList.Sum(s => s.Exposure);
                TotalFundAsset = ProductInfoList.Sum(s => s.FundAsset);
                // 仅在推送数据更新缓存后发出汇总，收到汇总即表示数据在流动
                if (isCacheChanged)
                {
                    ProductInfoTotalEventHandler?.Invoke(TotalAsset, TotalExposure, TotalFundAsset);
                }
                if (EndRefreshDataEventHandler != null)
                {
                    EndRefreshDataEventHandler();
                }
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
        }

        /// <summary>
        /// Clears both caches and all the observable lists after stopping the schedule; Desubcriber
        /// relies on this to empty the view.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            _productInfoCacheDict.Clear();
            _productGroupCacheDict.Clear();
            ProductInfoList.Clear();
            FundAssetExposure.Clear();
            TopProductInfoList.Clear();
        }

        /// <summary>
        /// A fixed 1000 ms interval until TimeoutTimer_Tick replaces it with the configured one.
        /// </summary>
        public override void Start()
        {
            this.SetInterval(1000);
            base.Start();
        }
        #endregion
    }
}
