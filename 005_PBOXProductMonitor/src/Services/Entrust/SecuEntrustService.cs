/*
 * Sends securities entrust orders and cancellations, singly or in batches, through two commands of
 * _Context.CmdManager, and reports each outcome through callbacks supplied by the caller. An
 * order's request is built in EntrustRequest, which resolves the price through StockInfoService,
 * and is run by F6111008_Command. Its reply either goes straight to the caller or, for a batch,
 * feeds BatchEntrustCallback. That method counts down the per-batch dictionaries under
 * _entrustLock and sends one summary when a batch reaches zero. Cancellations use WithdrawReq and
 * F6111003_Command, and batch cancellations track pending items in _withdrawList. Batch state
 * lives in instance fields shared by every call on one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PBOX.ProductMonitor.Model.Entrust;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;
using HSUF.Framework;
using PBOX.ProductMonitor.Models.Entrust;
using PBOX.ProductMonitor.Services.Arg;
using PBOX.ProductMonitor.Core.Exceptions;

namespace PBOX.ProductMonitor.Services.Entrust
{
    /// <summary>
    /// 证券单笔操作及批量操作委托及撤单服务
    /// </summary>
    public class SecuEntrustService
    {
        #region 字段属性
        public Action<string> EntrustSuccessAction { private get; set; }
        public Action<string> EntrustErrorAction { private get; set; }
        private readonly StockInfoService _stockInfoService;
        private List<SecuEntrustInfo> _entrustList;
        private List<SecuEntrustInfo> _errorEntrustList;
        /// <summary>
        /// Holds the cancellations of the current batch that still await a reply. An empty list
        /// means no batch is pending, which is how Withdraw decides a call is single.
        /// </summary>
        private List<SecuWithdrawInfo> _withdrawList;
        /// <summary>
        /// Cancellations of the current batch whose reply was an error; its count is the failure
        /// figure in the batch summary.
        /// </summary>
        private List<SecuWithdrawInfo> _errorWithdrawList;
        /// <summary>
        /// _entrustDict maps a batch number to its outstanding replies, and _entrustErrorDict maps
        /// it to the failures so far. BatchEntrust creates both lazily, and they are touched only
        /// under _entrustLock.
        /// </summary>
        private Dictionary<int, uint> _entrustDict;
        private Dictionary<int, uint> _entrustErrorDict;
        private Dictionary<int, uint> _withdrawDict;
        private Dictionary<int, uint> _withdrawErrorDict;
        private object _entrustLock = new object();
        private object _withdrawLock = new object();
        /// <summary>
        /// _withdrawCount is the size of the latest batch cancel, and _entrustCount the size of the
        /// latest batch entrust; each is the total shown in its summary.
        /// </summary>
        private int _withdrawCount = 0;
        private int _entrustCount = 0;

        /// <summary>
        /// 批量委托号
        /// </summary>
        public int BatchNo
        {
            // Each read creates a new Random and returns a non-negative int. If two batches draw
            // the same number, BatchEntrust resets that entry's counts.
            get
            {
                Random ran = new Random();
                return ran.Next();
            }
        }
        #endregion

        public SecuEntrustService(StockInfoService stockInfoService)
        {
            _entrustList = new List<SecuEntrustInfo>();
            _errorEntrustList = new List<SecuEntrustInfo>();
            _withdrawList = new List<SecuWithdrawInfo>();
            _errorWithdrawList = new List<SecuWithdrawInfo>();
            _stockInfoService = stockInfoService;
        }

        #region 公开方法
        /// <summary>
        /// A single order is not part of a batch, so its reply goes straight to callback or
        /// errorCallback.
        /// </summary>
        public void Entrust(SecuEntrustInfo entrust, Action<string> callback, Action<string> errorCallback)
        {
            Entrust(entrust, callback, errorCallback, false);
        }

        /// <summary>
        /// Passes organProp = true, which EntrustRequest turns into OrganProp '0'.
        /// </summary>
        void Entrust(SecuEntrustInfo entrust, Action<string> callback, Action<string> errorCallback, bool isBatch)
        {
            Entrust(entrust, callback, errorCallback, true, isBatch);
        }

        /// <summary>
        /// The reply is handled in the lambda passed to Execute. If building or sending the request
        /// throws, the catch blocks still count a batch failure, so the batch can reach zero and
        /// give its summary.
        /// </summary>
        protected void Entrust(SecuEntrustInfo entrust, Action<string> callback, Action<string> errorCallback, bool organProp, bool isBatch)
        {
            // In the batch summary, {0} gets _entrustCount and {1} the batch's failure count.
            var msg = "批量委托 - 总数量：{0},失败个数：{1}。";
            try
            {
                var req = EntrustRequest(entrust, organProp);
                _Context.CmdManager.F6111008_Command.Execute(req, r =>
                {
                    if (r.IsError)
                    {
                        UcfContext.LogError(string.Format("请求参数：{0}，错误信息：{1}。", req.ToString(), r.ErrorMessage), "委托失败");
                        if (isBatch)
                        {
                            // Failures are keyed by entrust.BatchNo, while successes use the
                            // BatchNo echoed in the reply. Either must equal the key added by
                            // BatchEntrust, or BatchEntrustCallback ignores the reply.
                            BatchEntrustCallback(entrust.BatchNo, errorCallback, msg, true);
                        }
                        else
                        {
                            // The caller gets CustErrorMessage; ErrorMessage goes only to the log.
                            errorCallback?.Invoke(r.CustErrorMessage);
                        }
                        return;
                    }

                    var result = r.Result;
                    var content = string.Format("委托号:{0}，委托时间:{1}", result.EntrustNo, result.EntrustTime);
                    UcfContext.LogWarn(content, "委托成功");
                    if (isBatch)
                    {
                        BatchEntrustCallback(result.BatchNo, callback, msg);
                    }
                    else
                    {
                        callback?.Invoke(content);
                    }
                });
            }
            catch (StockCodeInfoNullException e)
            {
                // Same handling as the general catch below: log the message, then count a batch
                // failure or give a fixed text.
                UcfContext.LogError(e?.Message);
                if (isBatch)
                    BatchEntrustCallback(entrust.BatchNo, errorCallback, msg, true);
                else
                    errorCallback?.Invoke("委托失败，详细信息请看日志文件。");
            }
            catch (Exception e)
            {
                UcfContext.LogError(e?.Message);
                if (isBatch)
                    BatchEntrustCallback(entrust.BatchNo, errorCallback, msg, true);
                else
                    errorCallback?.Invoke("委托失败，详细信息请看日志文件。");
            }
        }

        /// <summary>
        /// EntrustPriceType sets the price. Down and Up take the stock's DownPrice or UpPrice, Last
        /// asks StockInfoService for the latest price, and any other type keeps EntrustPrice as
        /// given. Example: type Up with EntrustPrice 10.5 and UpPrice 11.2 sends 11.2.
        /// </summary>
        protected virtual F6111008_Request EntrustRequest(SecuEntrustInfo entrust, bool organProp)
        {
            double price = entrust.EntrustPrice;
            var entity = _stockInfoService.GetStockInfo(entrust.ExchangeType, entrust.StockCode);            
            switch (entrust.EntrustPriceType)
            {
                case PriceType.Down:
                    price = entity.DownPrice;
                    break;
                case PriceType.Up:
                    price = entity.UpPrice;
                    break;
                case PriceType.Last:
                    price = _stockInfoService.GetLastPrice(entrust.ExchangeType, entrust.StockCode);
                    break;
            }
            // EntrustType 'H' and EntrustBs '2' are fixed for every order. TradeAccount fills both
            // TradeUnit and PtinvestAccount, and the password is the current operator's.
            return new F6111008_Request()
            {
                EntrustAmount = entrust.EntrustAmount,
                EntrustProp = entrust.EntrustProp,
                EntrustPrice = price,
                EntrustType = 'H',
                StockCode = entrust.StockCode,
                EntrustBs = '2',
                ExchangeType = entrust.ExchangeType,
                Password = HsufContext.CurrOpeartor.OperatorPassword,
                OrganProp = organProp ? '0' : '1',
                TradeUnit = entrust.TradeAccount,
                PtinvestAccount = entrust.TradeAccount,
                BatchNo = entrust.BatchNo
            };
        }

        /// <summary>
        /// The batch's counts are registered before any order is sent, so even the earliest reply
        /// finds its key, and every order is stamped with the same batch number. An empty list
        /// registers a zero count and sends nothing, so no summary is ever given.
        /// </summary>
        public void BatchEntrust(IList<SecuEntrustInfo> entrusts, Action<string> callback, Action<string> errorCallback)
        {
            var batchNo = BatchNo;
            // The dictionaries are created once and keep one entry per batch, so starting a second
            // batch before the first finishes keeps the first batch's counts.
            lock (_entrustLock)
            {
                _entrustCount = entrusts.Count;
                if (_entrustDict == null) _entrustDict = new Dictionary<int, uint>();
                if (_entrustErrorDict == null) _entrustErrorDict = new Dictionary<int, uint>();
                if (_entrustDict.ContainsKey(batchNo))
                {
                    _entrustDict[batchNo] = (uint)entrusts.Count;
                }
                else
                {
                    _entrustDict.Add(batchNo, (uint)entrusts.Count);
                }
                if (_entrustErrorDict.ContainsKey(batchNo))
                {
                    _entrustErrorDict[batchNo] = 0;
                }
                else
                {
                    _entrustErrorDict.Add(batchNo, 0);
                }
            }
            foreach (var entrust in entrusts)
            {
                entrust.BatchNo = batchNo;
                // The four-argument overload marks the order as part of a batch, so its reply goes
                // to BatchEntrustCallback.
                Entrust(entrust, callback, errorCallback, true);
            }
        }

        /// <summary>
        /// Every reply takes one off the batch's remaining count, and a failure also adds one to
        /// its error count. The summary fires when the remaining count reaches zero. It goes to
        /// whichever callback the last reply passed in, so errorCallback receives it if the final
        /// reply failed. Example: 3 orders with one failure go 3→2→1→0 and report totals 3 and 1.
        /// Batch numbers that were never registered are ignored.
        /// </summary>
        private void BatchEntrustCallback(int batchNo, Action<string> callback, string msg, bool isError = false)
        {
            lock (_entrustLock)
            {
                if (!_entrustDict.ContainsKey(batchNo)) return;
                if (isError)
                {
                    if (_entrustErrorDict.ContainsKey(batchNo))
                    {
                        _entrustErrorDict[batchNo] += 1;
                    }
                    else
                    {
                        _entrustErrorDict.Add(batchNo, 1);
                    }
                }
                _entrustDict[batchNo] -= 1;
                if (_entrustDict[batchNo] == 0)
                {
                    callback?.Invoke(string.Format(msg, _entrustCount, _entrustErrorDict[batchNo]));
                }
            }
        }

        /// <summary>
        /// The pending and error lists are replaced before sending, so a batch cancel started while
        /// another is pending drops the earlier batch's tracking. Each item then goes through the
        /// single Withdraw, which sees a non-empty list and sends its reply to
        /// BatchWithdrawCallback. An empty list sends nothing.
        /// </summary>
        public void Withdraw(IList<SecuWithdrawInfo> list, Action<string> callback, Action<string> errorCallback)
        {
            _withdrawList = new List<SecuWithdrawInfo>(list);
            _errorWithdrawList = new List<SecuWithdrawInfo>();
            _withdrawCount = list.Count;
            foreach (var item in list)
            {
                Withdraw(item, callback, errorCallback);
            }
        }

        public void Withdraw(SecuWithdrawInfo info, Action<string> callback, Action<string> errorCallback)
        {
            // A cancel sent while a batch withdraw is pending goes through the batch bookkeeping;
            // a single one started with no batch pending reports directly.
            var isSingle = _withdrawList.Count == 0;
            var req = WithdrawReq(info);
            _Context.CmdManager.F6111003_Command.Execute(req, r =>
            {
                var msg = "批量撤单 - 总数量：{0}，失败数量：{1}。";
                // A failed batch item is matched by the request's EntrustNo, and a successful one
                // by EntrustNoOld from the reply. Either must equal the item's EntrustNo for it to
                // leave the pending list.
                if (r.IsError)
                {
                    UcfContext.LogError(string.Format("请求参数：{0}，错误信息：{1}。", req.ToString(), r.ErrorMessage), "撤单失败");
                    if (isSingle) errorCallback?.Invoke(r.CustErrorMessage);
                    else BatchWithdrawCallback(req.EntrustNo, errorCallback, msg, true);
                    return;
                }

                var result = r.Result;
                var content = string.Format("委托号:{0},交易日期:{1}", result.EntrustNoOld, result.InitDate);
                UcfContext.LogWarn(content, "撤单成功");
                if (isSingle) callback?.Invoke(content);
                else BatchWithdrawCallback(result.EntrustNoOld, callback, msg);
            });
        }

        /// <summary>
        /// OrganProp is always '0' here, unlike EntrustRequest, and TradeUnit fills both account
        /// fields.
        /// </summary>
        private F6111003_Request WithdrawReq(SecuWithdrawInfo info)
        {
            return new F6111003_Request()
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
        /// Removes the matching pending item and records it as failed when isError is set. When the
        /// pending list becomes empty, the summary is sent with the batch total and the failure
        /// count. A reply that matches no pending item leaves the list unchanged, so it cannot
        /// complete a batch. Example: 4 cancels with 1 failure report totals 4 and 1 after the
        /// fourth reply, and later Withdraw calls are then treated as single.
        /// </summary>
        private void BatchWithdrawCallback(int entrustNo, Action<string> callback, string msg, bool isError = false)
        {
            if (_withdrawList.Count == 0) return;
            var obj = _withdrawList.Find(s => s.EntrustNo == entrustNo);
            if (obj != null)
            {
                _withdrawList.Remove(obj);
                if (isError)
                {
                    _errorWithdrawList.Add(obj);
                }
            }
            if (_withdrawList.Count == 0 && callback != null)
            {
                callback.Invoke(string.Format(msg, _withdrawCount, _errorWithdrawList.Count));
            }
        }

        private void BatchCallback(int no, Dictionary<int, uint> normal, Dictionary<int, uint> error, Action<string> callback, string msg, bool isError)
        {
            if (!normal.ContainsKey(no)) return;
            if (isError && error.ContainsKey(no))
            {
                error[no] -= error[no];
            }
            normal[no] -= normal[no];
            if (normal[no] == 0 && callback != null)
            {
                callback.Invoke(msg);
            }
        } 
        #endregion
    }
}
