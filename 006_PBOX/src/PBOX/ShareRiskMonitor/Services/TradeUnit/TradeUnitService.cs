/*
 * Serves the trade-unit monitor by sharing the risk message service's alert list and adding
 * trade-unit queries. Start joins the module-level watch for trade-unit alerts under the
 * "risk_index_t" voice flag and queries the operable trade units through F360515. Stop cancels
 * through the shared service. QueryHold fetches holdings through F6820202 and maps the first row
 * into a TradeUnitSumInfo with two numbered child lists, delivered through callbacks.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using HSUF.Framework;
using PBOX.ShareRiskMonitor;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Models.Stock;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Models.Arg;
using PBOX.ShareRiskMonitor.Models.Condition;
using PBOX.ShareRiskMonitor.Models.TradeUnit;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Services.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
namespace PBOX.ShareRiskMonitor.Services.TradeUnit
{
    internal class TradeUnitService : ITradeUnitService, IRiskMsgSub
    {
        private readonly IRiskMsgService _riskMsgService;
        private readonly IUserService _userService;
        private MonitorFilterCondition _filterCondition;
        private readonly ObservableCollection<RiskMsgBase> _riskMsgList;
        public MonitorFilterCondition FilterCondition
        {
            get { return _filterCondition; }
            set { _filterCondition = value; }
        }

        public ObservableCollection<RiskMsgBase> RiskMsgList
        {
            get { return _riskMsgList; }
        }

        /// <summary>
        /// 交易单元的请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TradeUnitService(IRiskMsgService riskMsgService, IUserService userService)
        {
            _riskMsgService = riskMsgService;
            // This is the same collection instance that RiskMsgService updates, so alerts it
            // merges appear here without copying.
            _riskMsgList = _riskMsgService.RiskMsgList;
            _userService = userService;
        }

        /// <summary>
        /// 查询交易单元持股。
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="tradeUnit"></param>
        /// <param name="stockcode"></param>
        /// <param name="exchangeType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void QueryHold(Action<TradeUnitSumInfo> callback, Action<string> errorCallback, string tradeUnit, string stockcode, string exchangeType)
        {
            // Queries by trade unit, narrowed by stock code and exchange type.
            var req = new F6820202_Request
            {
                ActionIn = F6820202_Request.ActionInType.TradeUnit,
                TradeUnit = tradeUnit,
                StockCode = stockcode, 
                ExchangeType = exchangeType
            };
            _Context.CmdManager.F6820202_Command.Execute(req, result =>
            {
                if (result.IsError)
                {
                    // The user gets CustErrorMessage, while the log records ErrorMessage.
                    if (errorCallback != null)
                        errorCallback(result.CustErrorMessage);
                    UcfContext.LogError(result.ErrorMessage, "QueryHold");
                    return;
                }
                // Only the first row is mapped; an empty result goes to the error callback instead
                // of the success callback.
                var first = result.Result.FirstOrDefault();
                if (first != null)
                {
                    var model = AutoMapping.ToModel<F6820202_Info, TradeUnitSumInfo>(first);
                    // Each child list has its own counter, so three holdings and two contracts are
                    // numbered 1 to 3 and 1 to 2.
                    var indexInfoIndex = 1;
                    var index = 1;
                    model.StockHoldList = new ObservableCollection<StockHoldInfo>(AutoMapping.ToModels<F6820202_Info.StockClob, StockHoldInfo>(first.PtStockClob));
                    foreach (var item in model.StockHoldList)
                    {
                        item.Number = indexInfoIndex++;
                    }
                    model.CrdtCompactList = new ObservableCollection<CrdtCompactInfo>(AutoMapping.ToModels<F6820202_Info.CrdtCompactClob, CrdtCompactInfo>(first.PtCrdtCompactClob));
                    foreach (var item in model.CrdtCompactList)
                    {
                        item.Number = index++;
                    }
                    if (callback != null)
                        callback(model);
                }
                else
                {
                    if (errorCallback != null)
                        errorCallback("查询结果集为空");
                }
            });
        }

        /// <summary>
        /// 开始查询
        /// </summary>
        /// <param name="errorCallback"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start(int menuId, Action<string> errorCallback)
        {
            // 接收模块级监控转发的交易单元风险消息（Stop 时取消）
            _riskMsgService.JoinWatch("risk_index_t", AccountLevelType.TradeUnit);
            // Admins send branch 0; other operators send their own branch.
            var req = new F360515_Request
            {
                BranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch,
                MenuId = menuId
            };

            _Context.CmdManager.F360515_Command.Execute(req, result =>
            {
                if (result.IsError)
                {
                    UcfContext.LogError(result.ErrorMessage, null);
                    if (errorCallback != null)
                        errorCallback(result.CustErrorMessage);
                    return;
                }
                // An empty result is only logged as a warning; errorCallback is not called.
                if (result.Result.Count == 0)
                    UcfContext.LogWarn("没有可操作交易单元。", "Start");
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            // Through the shared service this leaves the event aggregator, ending JoinWatch, and
            // exits the message-centre subscription only if that service has a SubName.
            _riskMsgService.CancelSubscriber();
        }

    }
}
