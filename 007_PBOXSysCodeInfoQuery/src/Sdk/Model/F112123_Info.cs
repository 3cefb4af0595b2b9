/*
 * Holds one ETF record for binding, deriving from PageBase, whose RaisePropertyChanged every
 * setter calls after storing its value. Apart from the int ordinal Number, every field is a
 * string, including those documented as amounts, ratios, counts and dates, so no parsing, rounding
 * or unit conversion happens here and consumers must convert values themselves. Null or empty
 * values pass through unchanged. Property names do not follow one scheme (Exchange_type,
 * StockCode2, TradingDay, Redeemmax), so binding paths must use each name exactly as declared.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    using HSUF.Framework.Core.Sdk;

    using System.Linq.Expressions;

    public class F112123_Info : PageBase
    {
        /// <summary>
        /// Row ordinal; the only non-string field, reading 0 until assigned.
        /// </summary>
        private int number;

        private string exchange_type;

        /// <summary>
        /// stock_code_0, stock_code and stock_code_2, stock_code_3 and stock_code_4 are separate
        /// fields; setting one never copies into or notifies another.
        /// </summary>
        private string stock_code_0;

        private string stock_code_3;

        private string etfcode_type;

        private string exchange_unit;

        /// <summary>
        /// Counts are kept as strings, so an empty string and "0" are different values, and no
        /// arithmetic is done on them here.
        /// </summary>
        private string component_num;

        /// <summary>
        /// Dates are stored as raw text; nothing checks the YYYYMMDD shape documented on
        /// TradingDay, so a malformed date is kept as given.
        /// </summary>
        private string init_date;

        private string stock_code;

        private string stock_code_2;

        private string channel_type;

        private string stock_code_4;

        /// <summary>
        /// Net values are strings too; a plain string comparison orders "10.5" before "9.8".
        /// </summary>
        private string navpercu;

        private string cashcomponent;

        private string priv_component_num;

        private string pretradingday;

        private string nav;

        private string publish;

        private string status;

        private string allot_max;

        private string cash_balance;

        private string cash_unit;

        private string tradingday;

        private string cash_max;

        private string stock_unit;

        private string stock_max;

        private string cash_min;

        private string stock_min;

        private string redeem_max;

        private string max_cash_ratio;

        /// <summary>
        /// Number uses an expression-bodied getter but behaves like the other properties: it
        /// returns the field, and the setter stores the value, then notifies.
        /// </summary>
        public int Number { get => number;
            set
            {
                this.number = value;

                this.RaisePropertyChanged(() => this.Number);
            }
        }

        /// <summary>
        /// The underscore spelling Exchange_type differs from the ExchangeType used by the other
        /// models here, so bindings must match this spelling.
        /// </summary>
        public string Exchange_type
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;

                this.RaisePropertyChanged(() => this.Exchange_type);
            }
        }

        /// <summary>
        /// ETF交易代码。
        /// </summary>
        public string Stock_code_0
        {
            get
            {
                // Getters return the field as is, so a property never assigned yields null rather
                // than an empty string.
                return stock_code_0;
            }
            set
            {
                this.stock_code_0 = value;

                this.RaisePropertyChanged(() => this.Stock_code_0);
            }
        }

        /// <summary>
        /// ETF认购、赎回代码。
        /// </summary>
        public string Stock_code_3
        {
            get
            {
                return stock_code_3;
            }
            set
            {
                this.stock_code_3 = value;

                this.RaisePropertyChanged(() => this.Stock_code_3);
            }
        }

        /// <summary>
        /// ETF代码类型。
        /// </summary>
        public string Etfcode_type
        {
            get
            {
                return etfcode_type;
            }
            set
            {
                this.etfcode_type = value;

                this.RaisePropertyChanged(() => this.Etfcode_type);
            }
        }

        /// <summary>
        /// ETF申赎单位。
        /// </summary>
        public string Exchange_unit
        {
            get
            {
                return exchange_unit;
            }
            set
            {
                this.exchange_unit = value;

                this.RaisePropertyChanged(() => this.Exchange_unit);
            }
        }

        /// <summary>
        /// ETF篮子成分股数量。
        /// </summary>
        public string Component_num
        {
            get
            {
                return component_num;
            }
            set
            {
                this.component_num = value;

                this.RaisePropertyChanged(() => this.Component_num);
            }
        }

        /// <summary>
        /// 发起申请日期。
        /// </summary>
        public string Init_date
        {
            get
            {
                return init_date;
            }
            set
            {
                this.init_date = value;

                this.RaisePropertyChanged(() => this.Init_date);
            }
        }

        /// <summary>
        /// ETF交易代码。
        /// </summary>
        public string Stock_code { get => stock_code;
            // Stock_code and Stock_code_0 carry the same summary but use separate fields; a caller
            // that fills one leaves the other unchanged.
            set
            {
                this.stock_code = value;

                this.RaisePropertyChanged(() => this.Stock_code);
            }
        }

        /// <summary>
        /// 货币ETF代码。
        /// </summary>
        public string StockCode2
        {
            // StockCode2 is the only numbered code property without underscores; a binding path of
            // Stock_code_2 finds no property of that name here.
            get
            {
                return stock_code_2;
            }
            set
            {
                this.stock_code_2 = value;

                this.RaisePropertyChanged(() => this.StockCode2);
            }
        }

        /// <summary>
        /// 渠道类型。
        /// </summary>
        public string Channel_type
        {
            get
            {
                return channel_type;
            }
            set
            {
                this.channel_type = value;

                this.RaisePropertyChanged(() => this.Channel_type);
            }
        }

        /// <summary>
        /// 标的股票简称。
        /// </summary>
        public string Stock_code_4
        {
            get
            {
                return stock_code_4;
            }
            set
            {
                this.stock_code_4 = value;

                this.RaisePropertyChanged(() => this.Stock_code_4);
            }
        }

        /// <summary>
        /// 昨日每份ETF净值。
        /// </summary>
        public string Navpercu
        {
            get
            {
                return navpercu;
            }
            set
            {
                this.navpercu = value;

                this.RaisePropertyChanged(() => this.Navpercu);
            }
        }

        /// <summary>
        /// ETF申赎现金差额。
        /// </summary>
        public string Cashcomponent
        {
            get
            {
                return cashcomponent;
            }
            set
            {
                this.cashcomponent = value;

                this.RaisePropertyChanged(() => this.Cashcomponent);
            }
        }

        /// <summary>
        /// ETF允许现金替代的股票成分股数。
        /// </summary>
        public string Priv_component_num
        {
            get
            {
                return priv_component_num;
            }
            set
            {
                this.priv_component_num = value;

                this.RaisePropertyChanged(() => this.Priv_component_num);
            }
        }

        /// <summary>
        /// ETF申赎上一交易日。
        /// </summary>
        public string Pretradingday
        {
            get
            {
                return pretradingday;
            }
            set
            {
                this.pretradingday = value;

                this.RaisePropertyChanged(() => this.Pretradingday);
            }
        }

        /// <summary>
        /// 上证推送的ETF批量中实时净值数据。
        /// </summary>
        public string Nav
        {
            get
            {
                return nav;
            }
            set
            {
                this.nav = value;

                this.RaisePropertyChanged(() => this.Nav);
            }
        }

        /// <summary>
        /// 实时参考净值计算方式 1：盘前计算 2：盘中计算3：收盘计算。
        /// </summary>
        public string Publish
        {
            get
            {
                // The calculation-mode code is not checked against the listed values; any string
                // assigned is returned unchanged.
                return publish;
            }
            set
            {
                this.publish = value;

                this.RaisePropertyChanged(() => this.Publish);
            }
        }

        /// <summary>
        /// 当前ETF状态信息 S:申购 R:赎回 SR: 申购赎回 B： 买卖 N: 禁止申赎。
        /// </summary>
        public string Status
        {
            get
            {
                // Status is passed through as raw code text; unlike the market mapping in
                // F112127_Info, no translation to readable text happens here.
                return status;
            }
            set
            {
                this.status = value;

                this.RaisePropertyChanged(() => this.Status);
            }
        }

        /// <summary>
        /// ETF每日申购份额上限,仅在规定时间申购,申购时能延的份额。
        /// </summary>
        public string Allot_max
        {
            get
            {
                return allot_max;
            }
            set
            {
                this.allot_max = value;

                this.RaisePropertyChanged(() => this.Allot_max);
            }
        }

        /// <summary>
        /// 当日预估现金差额:用实时生成的申购篮子进行预估,以元为单位。
        /// </summary>
        public string Cash_balance
        {
            // Monetary values stay as text, so assigning one applies no rounding or unit
            // conversion.
            get
            {
                return cash_balance;
            }
            set
            {
                this.cash_balance = value;

                this.RaisePropertyChanged(() => this.Cash_balance);
            }
        }

        /// <summary>
        /// 申赎单元内金额,以元为单位。
        /// </summary>
        public string Cash_unit
        {
            get
            {
                return cash_unit;
            }set
            {
                this.cash_unit = value;

                this.RaisePropertyChanged(() => this.Cash_unit);
            }
        }

        /// <summary>
        /// 当前日期,YYYYMMDD（推送时间）。
        /// </summary>
        public string TradingDay
        {
            // TradingDay wraps the lower-case field tradingday; it and Pretradingday are
            // independent, and neither is derived from the other.
            get
            {
                return tradingday;
            }
            set
            {
                this.tradingday = value;

                this.RaisePropertyChanged(() => this.TradingDay);
            }
        }
        /// <summary>
        /// ETF申购现金替代比例上限。
        /// </summary>
        public string CashMax
        {
            // CashMax and CashMin are stored independently, and nothing compares one bound with
            // the other.
            get
            {
                return cash_max;
            }
            set
            {
                this.cash_max = value;

                this.RaisePropertyChanged(() => this.CashMax);
            }
        }
        
        /// <summary>
        /// 兵篮子内单只股票是否支持替代的股票数。
        /// </summary>
        public string StockUnit
        {
            get
            {
                return stock_unit;
            }
            set
            {
                this.stock_unit = value;

                this.RaisePropertyChanged(() => this.StockUnit);
            }
        }

        /// <summary>
        /// ETF兵篮子内单只股票是否支持完全替代的股票数。
        /// </summary>
        public string StockMax
        {
            get
            {
                return stock_max;
            }
            set
            {
                this.stock_max = value;

                this.RaisePropertyChanged(() => this.StockMax);
            }
        }

        /// <summary>
        /// ETF现金替代比例下限。
        /// </summary>
        public string CashMin
        {
            get
            {
                return cash_min;
            }
            set
            {
                this.cash_min = value;

                this.RaisePropertyChanged(() => this.CashMin);
            }
        }

        /// <summary>
        /// 兵篮子内单只股票是否支持现金替代的股票数。
        /// </summary>
        public string StockMin
        {
            get
            {
                return stock_min;
            }
            set
            {
                this.stock_min = value;

                this.RaisePropertyChanged(() => this.StockMin);
            }
        }

        /// <summary>
        /// ETF每日赎回份额上限,仅在规定时间赎回，赎回时能贴的最大份额。
        /// </summary>
        public string Redeemmax
        {
            // The property is spelled Redeemmax while its field is redeem_max, so binding paths
            // must use Redeemmax.
            get
            {
                return redeem_max;
            }
            set
            {
                this.redeem_max = value;

                this.RaisePropertyChanged(() => this.Redeemmax);
            }
        }

        /// <summary>
        /// ETF申赎的最大替代金额与单位ETF净值的比例。
        /// </summary>
        public string MaxCashRatio
        {
            // The ratio is whatever text is assigned; it is not computed from Cash_unit, Navpercu
            // or any other field.
            get
            {
                return max_cash_ratio;
            }
            set
            {
                this.max_cash_ratio = value;

                // As in every setter, the notification fires even when the new value equals the
                // old one, so repeated assignments refresh bound targets again.
                this.RaisePropertyChanged(() => this.MaxCashRatio);
            }
        }
    }
}
