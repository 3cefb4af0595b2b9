/*
 * Shows the holdings and risk details of a trade unit for the risk message that is currently
 * selected. When the selection changes, it resets the tab and credit flags and raises two loading
 * flags. It then calls RiskMsgService.QueryHold with the selected account, stock code and exchange
 * type. Both the success callback and the failure callback clear the loading flags. The success
 * path stores the result in TradeUnitSumInfo. The select-all checkbox and each stock's IsChecked
 * value are kept in sync in both directions.
 */
using System.Linq;

using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Services.TradeUnit;
using PBOX.ShareRiskMonitor.Models.Order;
using PBOX.ShareRiskMonitor.Models.TradeUnit;
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Core.Models.Stock;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// 交易单元持仓风险信息
    /// </summary>
    class TradeUnitRiskMsgVM : RiskMsgVMBase<ITradeUnitService>
    {
        /// <summary>
        /// 交易单元持仓数据
        /// </summary>
        public TradeUnitSumInfo TradeUnitSumInfo
        {
            get { return GetValue(() => TradeUnitSumInfo); }
            set { SetValue(() => TradeUnitSumInfo, value); }
        }

        /// <summary>
        /// 信用合约加载中
        /// </summary>
        public bool IsCrdtCompactLoaded
        {
            get { return GetValue(() => IsCrdtCompactLoaded); }
            set { SetValue(() => IsCrdtCompactLoaded, value); }
        }
        /// <summary>
        /// 股票标签选中
        /// </summary>
        public bool IsSecuTabSelected
        {
            get { return GetValue(() => IsSecuTabSelected); }
            set { SetValue(() => IsSecuTabSelected, value); }
        }
        /// <summary>
        /// 是否信用账户
        /// </summary>
        public bool IsCrdtAccount
        {
            get { return GetValue(() => IsCrdtAccount); }
            set { SetValue(() => IsCrdtAccount, value); }
        }


        public TradeUnitRiskMsgVM()
        {
            // Starting with an empty instance gives bindings a non-null object before any
            // selection.
            TradeUnitSumInfo = new TradeUnitSumInfo();
        }

        protected override void Loaded()
        {
        }

        protected override void RiskMsgSelectionChanged()
        {
            if (RiskMsgSelectedItem == null)
            {
                // When the selection is cleared, the details are replaced with a fresh empty
                // instance and not set to null.
                TradeUnitSumInfo = new TradeUnitSumInfo();
                return;
            }
            IsSecuHoldStockLoaded = true;
            IsCrdtCompactLoaded = true;

            // Resets per-selection state so that a credit flag or a tab choice from the previous
            // item does not carry over while the query runs.
            IsCrdtAccount = false;
            IsSecuTabSelected = true;

            //加载股票信息
            RiskMsgService.QueryHold(info =>
            {
                TradeUnitSumInfo = info;
                // Only an AssetProp char of '7' sets IsCrdtAccount; any other value leaves it
                // false.
                if (TradeUnitSumInfo.AssetProp == '7')
                {
                    IsCrdtAccount = true;
                }

                this.IsSecuHoldStockLoaded = false;
                this.IsCrdtCompactLoaded = false;
            }, msg =>
            {
                IsSecuHoldStockLoaded = false;
                IsCrdtCompactLoaded = false;

                ErrorMsg(msg, true);
            }, RiskMsgSelectedItem.AccountNo, RiskMsgSelectedItem.StockCode, RiskMsgSelectedItem.ExchangeType);


        }


        protected override void SecuHoldAllChecked()
        {
            if (TradeUnitSumInfo == null || TradeUnitSumInfo.StockHoldList == null ||
                TradeUnitSumInfo.StockHoldList.Count == 0)
                return;
            foreach (var stockInfo in TradeUnitSumInfo.StockHoldList)
            {
                // A null select-all state leaves each item as it is, while true or false is copied
                // to every stock.
                stockInfo.IsChecked = IsSecuHoldCheckedAll ?? stockInfo.IsChecked;
            }
        }

        protected override void SecuHoldSourceUpdated()
        {
            if (TradeUnitSumInfo == null || TradeUnitSumInfo.StockHoldList == null ||
                TradeUnitSumInfo.StockHoldList.Count == 0)
                return;
            // Rebuilds the select-all state from the items' current IsChecked values through
            // IsCheckedState.
            IsSecuHoldCheckedAll = IsCheckedState(TradeUnitSumInfo.StockHoldList.Select(s => new CheckedModel { IsChecked = s.IsChecked }).ToList());
        }

        protected override void OpenPosistionClosed()
        {

        }
    }
}
