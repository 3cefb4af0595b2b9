/*
 * Holds the result of one account credit basic-information query as a plain data object:
 * account-level asset and debt figures as doubles, single-character flags, and two nested record
 * lists, one of stock holdings and one of credit contract holdings. The class adds no behaviour
 * beyond storage and satisfies IStopplateFlag through its settable StopplateFlag property. Callers
 * fill the scalar properties and append to the two lists, which the constructor creates empty.
 */
using System;
using System.Collections.Generic;
using PBOX.Domain;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 50.6820.202 账户信用基本信息查询
    /// </summary>
    public class F6820202_Info : IStopplateFlag
    {
        /// <summary>
        /// Creating both lists here means a freshly built instance can be appended to at once and
        /// reports zero holdings rather than null; a caller that later assigns null through either
        /// setter undoes this.
        /// </summary>
        public F6820202_Info()
        {
            PtStockClob = new List<StockClob>();
            PtCrdtCompactClob = new List<CrdtCompactClob>();
        }

        /// <summary>
        /// 资产属性
        /// </summary>
        public System.Char AssetProp { get; set; }
        /// <summary>
        /// 总资产
        /// </summary>
        public System.Double TotalAsset { get; set; }
        /// <summary>
        /// 基金资产
        /// </summary>
        public System.Double FundAsset { get; set; }
        /// <summary>
        /// 维持担保比
        /// </summary>
        public System.Double IncomeBalance { get; set; }
        /// <summary>
        /// 证券市值
        /// </summary>
        public System.Double MarketValue { get; set; }
        /// <summary>
        /// 期初净资产
        /// </summary>
        public System.Double StartBalance { get; set; }
        /// <summary>
        /// 收益率
        /// </summary>
        public System.Double ProfitRatio { get; set; }
        /// <summary>
        /// 总负债
        /// </summary>
        public System.Double TotalDebit { get; set; }

        /// <summary>
        /// 止损标志
        /// </summary>
        public char StopplateFlag { get; set; }

        /// <summary>
        /// 当日净资产
        /// </summary>
        public System.Double BeginAsset { get; set; }

        /// <summary>
        /// 指标
        /// </summary>
        public System.Double AssureScale { get; set; }

        /// <summary>
        /// 股票持仓
        /// </summary>
        public IList<StockClob> PtStockClob { get; set; }
        /// <summary>
        /// One stock position per instance; the class is nested, so its full name is
        /// F6820202_Info.StockClob, and it holds no reference back to the outer object.
        /// </summary>
        public class StockClob
        {
            public string PtinvestAccount { get; set; }
            public string TradeUnit { get; set; }
            public string ClientName { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }
            /// <summary>
            /// T+0 可用余额
            /// </summary>
            public System.Double EnableAmount { get; set; }
            /// <summary>
            /// CostPrice, AssetPrice and LastPrice are stored independently, and StockAsset is not
            /// computed from any of them in this class.
            /// </summary>
            public System.Double CostPrice { get; set; }
            public System.Double AssetPrice { get; set; }
            /// <summary>
            /// Unset char properties such as this status hold '\0' and unset doubles hold 0, so
            /// this class alone cannot tell a missing value from a real zero.
            /// </summary>
            public System.Char StkcodeStatus { get; set; }
            public System.Double CurrentAmount { get; set; }
            public string ExchangeType { get; set; }
            /// <summary>
            /// 当前市价
            /// </summary>
            public System.Double LastPrice { get; set; }
            /// <summary>
            /// 股票资产
            /// </summary>
            public System.Double StockAsset { get; set; }
        }

        /// <summary>
        /// 信用持仓
        /// </summary>
        public IList<CrdtCompactClob> PtCrdtCompactClob { get; set; }
        /// <summary>
        /// One credit contract per instance, nested like StockClob; its TradeUnit, ClientName,
        /// StockCode, ExchangeType and StockName repeat the holding fields, but nothing here links
        /// a contract to a StockClob entry.
        /// </summary>
        public class CrdtCompactClob
        {
            public string TradeUnit { get; set; }
            public string ClientName { get; set; }
            public string StockCode { get; set; }
            public string ExchangeType { get; set; }
            public string StockName { get; set; }
            public System.Double AssetPrice { get; set; }
            public System.Char StkcodeStatus { get; set; }
            public string MoneyType { get; set; }
            public System.Char CompactType { get; set; }
            public System.Char CompactSource { get; set; }
            public System.Double CrdtRatio { get; set; }
            /// <summary>
            /// The Begin* and Real* figures are separate properties; nothing here derives one from
            /// the other or checks that they agree.
            /// </summary>
            public System.Double BeginCompactBalance { get; set; }
            public System.Double BeginCompactAmount { get; set; }
            public System.Double BeginCompactFare { get; set; }
            public System.Double RealOccupedBalance { get; set; }
            public System.Double RealOccupedAmount { get; set; }
            public System.Double RealCompactBalance { get; set; }
            public System.Double RealCompactAmount { get; set; }
            public System.Double RealCompactFare { get; set; }
            public System.Double RealCompactInterest { get; set; }
            public System.Double SloUncomeAmount { get; set; }
            public System.Double SloSellAmount { get; set; }
            public System.Double SloTotalusedBailAmount { get; set; }
            public System.Double FinTotalusedBailBalance { get; set; }
            /// <summary>
            /// 合约到期日期(当融资盯市金额=realCompactBalance,
            /// 融券盯市金额=realcompactAmount*needDate字段对应的股票收盘价,realCompactAmount>0时取值为空
            /// </summary>
            public int CheckDate { get; set; }
            /// <summary>
            /// 账户统计，sum延期未还款的延期费，sum合约的到期利息
            /// </summary>
            public System.Double SumCompactInterest { get; set; }
        }

    }
}
