/*
 * Drives the product-level share risk monitor. The constructor fills the filter condition's choice
 * lists and default selections, and it keeps a handle on the risk message service's list. Start
 * subscribes to product risk messages and loads the operable products into the filter; Stop
 * cancels the subscription. QueryShareRiskInfo sends the current filter codes to the server, keeps
 * only rows whose risk level passes the filter, and pushes them into the shared risk message list.
 * QueryHold loads a holding summary for a single product account.
 */
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Models.Arg;
using PBOX.ShareRiskMonitor.Models.Condition;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using PBOX.ShareRiskMonitor.Services.RiskMsg;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Models.Product;
using PBOX.ShareRiskMonitor.Core.Models.Stock;
using PBOX.ShareRiskMonitor.Core.Types;

namespace PBOX.ShareRiskMonitor.Services.Product
{
    internal class ProductService : IProductService, IRiskMsgSub
    {
        private readonly IRiskMsgService _riskMsgService;
        private readonly IUserService _userService;
        /// <summary>
        /// Holds the collection that the risk message service exposes at construction time;
        /// RiskMsgList returns this same reference.
        /// </summary>
        private readonly ObservableCollection<RiskMsgBase> _riskMsgList;

        public MonitorFilterCondition FilterCondition { get; set; } = new MonitorFilterCondition();

        public ObservableCollection<RiskMsgBase> RiskMsgList => _riskMsgList;

        #region 构造

        public ProductService(IRiskMsgService riskMsgService, IUserService userService)
        {          
            // All risk kinds from the dictionary start out selected.
            FilterCondition.PtShareRiskKindList = _Context.Dict37083;
            foreach (var item in FilterCondition.PtShareRiskKindList)
            {
                FilterCondition.SelectedPtShareRiskKindList.Add(item);
            }

            // A "0" (正常) level is added ahead of the dictionary levels; all levels except "0"
            // start out selected.
            var list = new ObservableCollection<NameValue>();
            list.Add(new NameValue { Name = "正常", Value = "0" });
            foreach (var item in _Context.Dict37086)
            {
                list.Add(item);
            }
            FilterCondition.PtShareRiskLevelList = list;
            foreach (var item in FilterCondition.PtShareRiskLevelList)
            {
                if (item.Value != "0")
                {
                    FilterCondition.SelectedPtShareRiskLevelList.Add(item);
                }
            }

            var converter = new HSUF.Framework.Xaml.Converters.IntToDateTimeConverter();

            // ConvertBack turns today's date into the integer date form used by BeginDate.
            FilterCondition.BeginDate = (int)converter.ConvertBack(DateTime.Today, typeof(DateTime), null, null);
            FilterCondition.EndDate = _Context.InitDate;

            _riskMsgService = riskMsgService;
            _userService = userService;

            // This runs after the filter setup; the setup above does not touch the services.
            _riskMsgList = _riskMsgService.RiskMsgList;
        }
        #endregion

        #region 动作

        /// <summary>
        /// Also joins the product risk watch before asking for the product list, so messages can
        /// arrive even if that request fails.
        /// </summary>
        public void Start(int menuId, Action<string> errorCallback)
        {
            // 接收模块级监控转发的产品风险消息（Stop 时取消）
            _riskMsgService.JoinWatch("risk_index_p", AccountLevelType.Product);
            // Administrators send branch 0; other users send their own operator branch.
            _Context.CmdManager.F360516_Command.Execute(new F360516_Request { BranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch, MenuId = menuId }, r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, "Start");
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }

                // An empty result only logs a warning and leaves any earlier product list as it
                // was.
                if (r.Result.Count == 0)
                {
                    UcfContext.LogWarn("没有可操作产品。", "Start");
                    return;
                }

                FilterCondition.ProductList.Clear();
                FilterCondition.SelectedProductList.Clear();

                var list = new ObservableCollection<AcctInfo>();

                foreach (var item in r.Result.Select(p => new AcctInfo { Name = p.ProductName, Value = p.ProdAccount }))
                {
                    FilterCondition.ProductList.Add(item);
                    list.Add(item);
                }

                // The new collection holds the same AcctInfo instances as ProductList, so every
                // loaded product starts out selected.
                FilterCondition.SelectedProductList = list;
            });
        }

        public void Stop()
        {
            _riskMsgService.CancelSubscriber();
        }

        public void QueryShareRiskInfo(Action callback, Action<string> errorCallback)
        {
            _Context.CmdManager.F368038_Command.Execute(new F368038_Request
            {
                BranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch,
                MenuId = _Context.MenuId,
                EnProdCode = FilterCondition.EnProdCode,
                EnPtshareriskKind = FilterCondition.EnPtShareRiskKind,
                EnPtshareriskLevel = FilterCondition.EnPtShareRiskLevel
            }, r =>
            {
                if (r.IsError)
                {
                    // On failure the shared list is cleared, so stale risk rows are not shown
                    // alongside the error.
                    _riskMsgService.RiskMsgList.Clear();
                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }

                // Rows are filtered on the client: a row is kept only when its level is contained
                // in EnPtShareRiskLevel.
                var result = r.Result.Where(p => IncludeRiskLevelFilter(p));

                var list = AutoMapping.ToModels<F368038_Info, RiskMsgBase>(result);
                _riskMsgService.RefershRiskMsgList(list);

                callback?.Invoke();
            });
        }

        /// <summary>
        /// Queries the summary and stock holdings for one product account, stock and exchange, and
        /// hands the combined SummaryInfo to callback.
        /// </summary>
        public void QueryHold(Action<SummaryInfo> callback, Action<string> errorCallback, string prodAccount, string stockCode, string exchangeType)
        {
            var req = new F6820200_Request() { ActionIn = 1, ProdAccount = prodAccount, StockCode = stockCode, ExchangeType = exchangeType };

            _Context.CmdManager.F6820200_Command.Execute(req, r =>
            {
                // The counter is declared inside the lambda, so numbering restarts at 1 for each
                // response.
                int i = 1;
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, "QueryHold");
                    UcfContext.LogError(req.ToString(), "QueryHold");

                    errorCallback?.Invoke(r.CustErrorMessage);
                    return;
                }

                // Only the first result row is used; the summary fields and the holding list both
                // come from it.
                var info = r.Result.First();

                var summaryInfo = AutoMapping.ToModel<F6820200_Info, SummaryInfo>(info);
                summaryInfo.StockHoldList = new ObservableCollection<StockHoldInfo>(AutoMapping.ToModels<F6820200_Info.StockClob, StockHoldInfo>(info.PtStockClob));

                foreach (var item in summaryInfo.StockHoldList)
                {
                    // Rows are numbered 1, 2, 3 in the order PtStockClob returns them.
                    item.Number = i++;
                }

                callback?.Invoke(summaryInfo);
            });
        }

        #endregion

        #region  方法


        /// <summary>
        /// Used by QueryShareRiskInfo as its Where predicate.
        /// </summary>
        private bool IncludeRiskLevelFilter(F368038_Info info)
        {
            return FilterCondition.EnPtShareRiskLevel.Contains(info.PtShareriskLevel);
        }
        #endregion
    }
}
