/*
 * Sends sell orders and cancels orders through counter commands whose replies come back to
 * lambdas, then reports to the caller through string callbacks. An order is priced from a stock
 * lookup in EntrustRequest and sent by the Entrust chain. BatchEntrust stamps one batch number on
 * a list of orders and counts completions per number under _entrustLock, sending one summary when
 * that batch's count reaches zero. Withdraw routes each cancel by exchange type to one of two
 * commands. The list overload fills _withdrawList first, and that list decides whether each reply
 * is reported directly or counted toward a batch summary.
 */
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Exceptions;
using PBOX.ShareRiskMonitor.Models.Entrust;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using HSUF.Framework;
using PBOX.ShareRiskMonitor.Services.Arg;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PBOX.ShareRiskMonitor.Services.Entrust
{
    /// <summary>
    ///     证券委托相关逻辑
    /// </summary>
    public class SecuEntrustService : ISecuEntrustService
    {
        public Action<string> EntrustSuccessAction { private get; set; }
        public Action<string> EntrustErrorAction { private get; set; }

        /// <summary>
        /// Supplies the security data and latest price that EntrustRequest uses to set order
        /// prices.
        /// </summary>
        private readonly IStockInfoService _stockInfoService;

        /// <summary>
        ///     批量委托
        /// </summary>
        private List<SecuEntrustInfo> _entrustList;

        /// <summary>
        ///     批量委托错误列表
        /// </summary>
        private List<SecuEntrustInfo> _errorEntrustList;

        /// <summary>
        ///     批量撤单
        /// </summary>
        private List<SecuWithdrawInfo> _withdrawList;

        /// <summary>
        ///     批量撤单错误列表
        /// </summary>
        private List<SecuWithdrawInfo> _errorWithdrawList;

        /// <summary>
        ///     批量委托总条数
        /// </summary>
        private Dictionary<int, uint> _entrustDict;

        /// <summary>
        ///     批量委托错误条数
        /// </summary>
        private Dictionary<int, uint> _entrustErrorDict;

        /// <summary>
        ///     批量委托锁
        /// </summary>
        private object _entrustLock;

        /// <summary>
        ///     批量撤单锁
        /// </summary>
        private object _withdrawLock;

        /// <summary>
        ///     批量委托撤单数量
        /// </summary>
        private int _withdrawCount;

        /// <summary>
        ///     批量委托数量
        /// </summary>
        private int _entrustCount;

        /// <summary>
        ///     构造函数
        /// </summary>
        public SecuEntrustService(IStockInfoService stockInfoService)
        {
            // The batch-entrust dictionaries stay null here and are created on the first
            // BatchEntrust call. BatchEntrustCallback only runs for batch orders, and those always
            // pass through BatchEntrust first.
            _entrustList = new List<SecuEntrustInfo>();
            _errorEntrustList = new List<SecuEntrustInfo>();
            _withdrawList = new List<SecuWithdrawInfo>();
            _errorWithdrawList = new List<SecuWithdrawInfo>();
            // Guards the entrust dictionaries and the entrust count, which are updated from reply
            // callbacks.
            _entrustLock = new object();
            _withdrawLock = new object();
            _stockInfoService = stockInfoService;
        }

        /// <summary>
        ///     委托号
        /// </summary>
        public int BatchNo
        {
            // Each read creates a new Random and returns a fresh non-negative int, so two reads
            // give unrelated values. BatchEntrust reads it once and copies that value onto every
            // order of the batch.
            get { return new Random().Next(); }
        }

        /// <summary>
        ///     委托控制
        /// </summary>
        /// <param name="entrust"></param>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        public void Entrust(SecuEntrustInfo entrust, Action<string> callback, Action<string> errorCallback)
        {
            // Public single orders always run outside batch mode and, through the next overload,
            // with organProp true, so OrganProp is sent as '0'.
            Entrust(entrust, callback, errorCallback, false);
        }

        /// <summary>
        ///     委托控制
        /// </summary>
        /// <param name="entrust"></param>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="isBatch"></param>
        private void Entrust(SecuEntrustInfo entrust, Action<string> callback, Action<string> errorCallback,
            bool isBatch)
        {
            Entrust(entrust, callback, errorCallback, true, isBatch);
        }

        /// <summary>
        ///     委托
        /// </summary>
        /// <param name="entrust"></param>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="organProp">机构属性true-机构类型0,false-1</param>
        protected void Entrust(SecuEntrustInfo entrust, Action<string> callback, Action<string> errorCallback,
            bool organProp, bool isBatch)
        {
            // BatchEntrustCallback fills this with the batch total and the failure count. For a
            // batch of 3 with one failure it reads 总数量：3,失败个数：1.
            var errorFormat = "批量委托 - 总数量：{0},失败个数：{1}。";
            try
            {
                // Building the request does the stock lookup, so an unknown code or a failed query
                // throws here, before anything is sent, and is handled by the catch blocks below.
                var req = EntrustRequest(entrust, organProp);
                // The reply arrives in the lambda. In batch mode every reply, success or failure,
                // must reach BatchEntrustCallback exactly once, or the batch's count never reaches
                // zero and no summary is sent.
                _Context.CmdManager.F6111008_Command.Execute(req, r =>
                {
                    if (r.IsError)
                    {
                        UcfContext.LogError(string.Format("请求参数：{0}，错误信息：{1}。", req.ToString(), r.ErrorMessage),
                            "委托失败");

                        // A failed batch item is matched by the order's own batch number and
                        // counted as an error. If it is the last item, the summary goes to
                        // errorCallback.
                        if (isBatch)
                            BatchEntrustCallback(entrust.BatchNo, errorCallback, errorFormat, true);
                        else if (errorCallback != null)
                            errorCallback.Invoke(r.CustErrorMessage);

                        // Returning here keeps a failed reply from also running the success path
                        // below.
                        return;
                    }

                    var result = r.Result;
                    var format = string.Format("委托号:{0}，委托时间:{1}", result.EntrustNo, result.EntrustTime);
                    UcfContext.LogWarn(format, "委托成功");

                    // A successful batch item is matched by the batch number the counter returns
                    // in the result. If it is the last item, the summary goes to the success
                    // callback.
                    if (isBatch)
                        BatchEntrustCallback(result.BatchNo, callback, errorFormat, false);
                    else if (callback != null)
                        callback.Invoke(format);
                });
            }
            catch (StockCodeInfoNullException f)
            {
                // Both exception paths log the message. Outside batch mode they send a fixed
                // generic text to the caller; in batch mode they count the item as failed.
                UcfContext.LogError(f?.Message, "Entrust");
                if (isBatch)
                    BatchEntrustCallback(entrust.BatchNo, errorCallback, errorFormat, true);
                else
                    errorCallback?.Invoke("委托失败，详细信息请看日志文件。");
            }
            catch (Exception f)
            {
                UcfContext.LogError(f?.Message, "Entrust");
                if (isBatch)
                    BatchEntrustCallback(entrust.BatchNo, errorCallback, errorFormat, true);
                else
                    errorCallback?.Invoke("委托失败，详细信息请看日志文件。");
            }
        }

        /// <summary>
        /// 默认委托请求
        /// </summary>
        /// <param name="entrust"></param>
        protected virtual F6111008_Request EntrustRequest(SecuEntrustInfo entrust, bool organProp)
        {
            var price = entrust.EntrustPrice;
            // The lookup runs for every price type, so a missing code fails the order even when
            // the caller's own price would be used. The entrust's TradeAccount is passed as the
            // trade unit.
            var stockCode = _stockInfoService.GetStockInfo(entrust.ExchangeType, entrust.StockCode, entrust.TradeAccount);

            // Down and Up take the limit prices from the lookup, and Last makes a second query for
            // the latest price. Any other type keeps EntrustPrice from the entrust.
            switch (entrust.EntrustPriceType)
            {
                case PriceType.Down:
                    price = stockCode.DownPrice;
                    break;

                case PriceType.Up:
                    price = stockCode.UpPrice;
                    break;

                case PriceType.Last:
                    price = _stockInfoService.GetLastPrice(entrust.ExchangeType, entrust.StockCode, entrust.TradeAccount);
                    break;
            }

            // Every order built here has EntrustBs '2', a sell, and EntrustType 'H'. It carries
            // the current operator's password, and TradeAccount fills both TradeUnit and
            // PtinvestAccount.
            return new F6111008_Request
            {
                EntrustAmount = entrust.EntrustAmount,
                EntrustProp = entrust.EntrustProp,
                EntrustPrice = price,
                EntrustType = 'H', // 交易类型:H-股票交易;O-期权交易;Q-期货交易;C-信用交易;K-科创板；Z-转债；B-创业板
                StockCode = entrust.StockCode,
                EntrustBs = '2', // 委托买卖方向 1：买；2：卖
                ExchangeType = entrust.ExchangeType,
                Password = HsufContext.CurrOpeartor.OperatorPassword,
                OrganProp = organProp ? '0' : '1',
                TradeUnit = entrust.TradeAccount,
                PtinvestAccount = entrust.TradeAccount,
                BatchNo = entrust.BatchNo,
                Maxpricelevels = entrust.Maxpricelevels,
                Tradetimetype = '0'
            };
        }

        /// <summary>
        ///     批量委托
        /// </summary>
        /// <param name="entrusts"></param>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        public void BatchEntrust(IList<SecuEntrustInfo> entrusts, Action<string> callback, Action<string> errorCallback)
        {
            // Read once so that all items share one number, because reading BatchNo again would
            // give a different value.
            var no = BatchNo;
            // The counter is overwritten on each call. The dictionaries are created once and keep
            // one entry per batch, so earlier batches still in flight keep their counts.
            lock (_entrustLock)
            {
                _entrustCount = entrusts.Count;
                if (_entrustDict == null) _entrustDict = new Dictionary<int, uint>();
                if (_entrustErrorDict == null) _entrustErrorDict = new Dictionary<int, uint>();

                // A repeated batch number resets its entries.
                if (_entrustDict.ContainsKey(no))
                    _entrustDict[no] = (uint)entrusts.Count;
                else
                    _entrustDict.Add(no, (uint)entrusts.Count);

                // Starting the error count at 0 lets BatchEntrustCallback increment it, and format
                // it in the summary even when no item fails.
                if (_entrustErrorDict.ContainsKey(no))
                    _entrustErrorDict[no] = 0;
                else
                    _entrustErrorDict.Add(no, 0);
            }

            // Both dictionaries are set before any order is sent, so a reply that arrives quickly
            // still finds its batch number.
            foreach (var item in entrusts)
            {
                // The batch number is written onto the caller's own objects. EntrustRequest copies
                // it into the request so that the counter can send it back.
                item.BatchNo = no;
                Entrust(item, callback, errorCallback, true);
            }
        }

        /// <summary>
        ///     批量委托回调
        /// </summary>
        /// <param name="batchNo"></param>
        /// <param name="callback"></param>
        /// <param name="msg"></param>
        private void BatchEntrustCallback(int batchNo, Action<string> callback, string msg, bool isError = false)
        {
            lock (_entrustLock)
            {
                // A reply whose batch number is not in the dictionary is ignored, so it neither
                // counts down nor triggers a summary.
                if (!_entrustDict.ContainsKey(batchNo)) return;
                if (isError)
                {
                    if (_entrustErrorDict.ContainsKey(batchNo))
                        _entrustErrorDict[batchNo]++;
                    else
                        _entrustErrorDict.Add(batchNo, 1);
                }

                // Counts down one completion per item. With 3 items the value goes 3, 2, 1, 0, and
                // only the reply that brings it to 0 goes on to the summary.
                _entrustDict[batchNo]--;

                if (_entrustDict[batchNo] != 0) return;

                // The summary is sent under the lock, to the callback of whichever item finished
                // last. The batch's entries stay in both dictionaries afterwards.
                callback?.Invoke(string.Format(msg, _entrustCount, _entrustErrorDict[batchNo]));
            }
        }

        /// <summary>
        ///     批量撤单
        /// </summary>
        /// <param name="list"></param>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        public void Withdraw(IList<SecuWithdrawInfo> list, Action<string> callback, Action<string> errorCallback)
        {
            // Copying the list lets replies remove items without changing the caller's list. It
            // must be filled before the loop, because each single Withdraw checks its count to
            // choose batch mode.
            _withdrawList = new List<SecuWithdrawInfo>(list);
            _errorWithdrawList = new List<SecuWithdrawInfo>();
            // Holds the batch total for the summary, since _withdrawList shrinks as replies
            // arrive.
            _withdrawCount = list.Count;

            foreach (var item in list)
            {
                Withdraw(item, callback, errorCallback);
            }
        }

        /// <summary>
        ///     单个撤单
        /// </summary>
        /// <param name="info"></param>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        public void Withdraw(SecuWithdrawInfo info, Action<string> callback, Action<string> errorCallback)
        {
            // Batch mode is decided when the request is sent. An empty _withdrawList means the
            // reply goes straight to the callbacks; otherwise it is counted toward the pending
            // batch.
            var isSingle = _withdrawList.Count == 0;
            // Exchange types G and S go to F6111103 with HkWithdrawReq, and all others go to
            // F6111003 with WithdrawReq. Both requests carry the same fields.
            if (info.ExchangeType == "G" || info.ExchangeType == "S")
            {
                var reqHk = HkWithdrawReq(info);
                _Context.CmdManager.F6111103_Command.Execute(reqHk, r =>
                {
                    var errorFormat = "批量撤单 - 总数量：{0}，失败数量：{1}。";

                    if (r.IsError)
                    {
                        UcfContext.LogError(string.Format("请求参数：{0}，错误信息：{1}。", reqHk.ToString(), r.ErrorMessage),
                            "撤单失败");
                        // A failure is matched by the entrust number from the request. In single
                        // mode the caller receives the custom error text.
                        if (isSingle) errorCallback?.Invoke(r.CustErrorMessage);
                        else BatchWithdrawCallback(reqHk.EntrustNo, errorCallback, errorFormat, true);
                        return;
                    }

                    var warnFormat = "撤单成功";
                    var result = r.Result;
                    // A success is matched by the result's EntrustNoOld rather than the request's
                    // number, and the message shows it together with InitDate.
                    var msg = string.Format("委托号:{0},交易日期:{1}", result.EntrustNoOld, result.InitDate);
                    UcfContext.LogWarn(msg, warnFormat);
                    if (isSingle) callback?.Invoke(msg);
                    else BatchWithdrawCallback(result.EntrustNoOld, callback, errorFormat, false);
                });
            }
            else
            {
                // Follows the same flow as the branch above, differing only in request type and
                // command.
                var req = WithdrawReq(info);
                _Context.CmdManager.F6111003_Command.Execute(req, r =>
                {
                    var errorFormat = "批量撤单 - 总数量：{0}，失败数量：{1}。";

                    if (r.IsError)
                    {
                        UcfContext.LogError(string.Format("请求参数：{0}，错误信息：{1}。", req.ToString(), r.ErrorMessage),
                            "撤单失败");
                        if (isSingle) errorCallback?.Invoke(r.CustErrorMessage);
                        else BatchWithdrawCallback(req.EntrustNo, errorCallback, errorFormat, true);
                        return;
                    }

                    var warnFormat = "撤单成功";
                    var result = r.Result;
                    var msg = string.Format("委托号:{0},交易日期:{1}", result.EntrustNoOld, result.InitDate);
                    UcfContext.LogWarn(msg, warnFormat);
                    if (isSingle) callback?.Invoke(msg);
                    else BatchWithdrawCallback(result.EntrustNoOld, callback, errorFormat, false);
                });
            }
        }

        /// <summary>
        ///     撤单请求
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private F6111003_Request WithdrawReq(SecuWithdrawInfo info)
        {
            // OrganProp is fixed at '0' here, and TradeUnit fills both TradeUnit and
            // PtinvestAccount.
            return new F6111003_Request
            {
                ExchangeType = info.ExchangeType,
                EntrustNo = info.EntrustNo,
                Password = HsufContext.CurrOpeartor.OperatorPassword,
                OrganProp = '0',
                TradeUnit = info.TradeUnit,
                PtinvestAccount = info.TradeUnit,
                EntrustType = 'H'
            };
        }

        /// <summary>
        ///     港股撤单请求
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private F6111103_Request HkWithdrawReq(SecuWithdrawInfo info)
        {
            // Field for field this matches WithdrawReq; only the request type, and so the command
            // it is sent with, differs.
            return new F6111103_Request
            {
                ExchangeType = info.ExchangeType,
                EntrustNo = info.EntrustNo,
                Password = HsufContext.CurrOpeartor.OperatorPassword,
                OrganProp = '0',
                TradeUnit = info.TradeUnit,
                PtinvestAccount = info.TradeUnit,
                EntrustType = 'H'
            };
        }

        /// <summary>
        ///     批量撤单回调
        /// </summary>
        /// <param name="entrustNo"></param>
        /// <param name="callback"></param>
        /// <param name="msg"></param>
        /// <param name="isError"></param>
        private void BatchWithdrawCallback(int entrustNo, Action<string> callback, string msg, bool isError = false)
        {
            // A single withdraw started while no batch is pending reports directly and does not
            // reach here.
            if (_withdrawList.Count == 0) return;

            // Items are matched by entrust number. The first match is removed and, on error, added
            // to _errorWithdrawList, while a number not in the list changes nothing.
            var entrust = _withdrawList.Find(s => s.EntrustNo == entrustNo);

            if (entrust != null)
            {
                _withdrawList.Remove(entrust);
                if (isError) _errorWithdrawList.Add(entrust);
            }

            // The summary is sent once the last pending item is removed. For 4 items with one
            // failure it reads 总数量：4，失败数量：1, and it goes to the callback of the reply that emptied
            // the list.
            if (_withdrawList.Count == 0 && callback != null)
                callback.Invoke(string.Format(msg, _withdrawCount, _errorWithdrawList.Count));
        }

        /// <summary>
        ///     批量回调
        /// </summary>
        /// <param name="no"></param>
        /// <param name="normal"></param>
        /// <param name="error"></param>
        /// <param name="callback"></param>
        /// <param name="msg"></param>
        /// <param name="isError"></param>
        private void BatchCallback(int no, Dictionary<int, uint> normal, Dictionary<int, uint> error,
            Action<string> callback,
            string msg, bool isError)
        {
            // Subtracting each entry from itself sets it to zero, so for a known number the first
            // call sends msg as given.
            if (!normal.ContainsKey(no)) return;
            if (isError && error.ContainsKey(no)) error[no] -= error[no];
            normal[no] -= normal[no];
            if (normal[no] == 0 && callback != null)
                callback.Invoke(msg);
        }
    }
}
