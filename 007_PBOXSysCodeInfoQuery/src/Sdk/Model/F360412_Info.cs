/*
 * Holds one record of details for an entry identified by MelvinexNumber and MelvinexCode: type,
 * currency, expiry, units, flags, name, lot amount, order-size limits and price step.
 * MelvinexNumber is an int; every other value, including quantities and the price step, is kept as
 * a string. Each setter stores the value into its private field and then calls
 * RaisePropertyChanged with a lambda naming the property. Callers that need numbers or dates must
 * parse the text themselves.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// 期货代码信息
    /// </summary>
    public class F360412_Info : ObservableObject
    {
        /// <summary>
        /// All string fields start as null and MelvinexNumber as 0 until a setter assigns them.
        /// </summary>
        private int melvinex_number;
        private string melvinex_code;
        private string futucode_type;
        private string money_type;
        /// <summary>
        /// ExpireDate is text rather than an int, so no date format is enforced, and comparing two
        /// values orders them as strings, not as dates.
        /// </summary>
        private string expire_date;
        private string open_unit;
        private string drop_unit;
        private string melvinex_report_unit;
        private string price_unit;
        private string prefer_flag;
        private string exchange_type;
        private string melvinex_name;
        private string stop_flag;
        /// <summary>
        /// Amounts and the price step are strings as well. A non-numeric value is stored without
        /// complaint, and arithmetic on these values needs parsing first.
        /// </summary>
        private string amount_per_hand;
        /// <summary>
        /// The market and limited max/min pairs are independent: nothing keeps a minimum at or
        /// below its maximum, so MinMarketAmount "10" with MaxMarketAmount "5" is accepted.
        /// </summary>
        private string max_market_amount;
        private string min_market_amount;
        private string max_limited_amount;
        private string min_limited_amount;
        private string melvinex_price_step;

        /// <summary>
        /// 证券编号
        /// </summary>
        public int MelvinexNumber
        {
            get { return melvinex_number; }
            set
            {
                // The field is written before the notification, so a handler reading
                // MelvinexNumber in response sees the new value; all setters here keep this order.
                melvinex_number = value;

                // The lambda ties the notified name to the property symbol, so a rename stays
                // consistent. With no equality check, every assignment notifies, even when the
                // value is unchanged.
                RaisePropertyChanged(() => MelvinexNumber);
            }
        }

        /// <summary>
        /// 期货代码
        /// </summary>
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set
            {
                melvinex_code = value;

                RaisePropertyChanged(() => MelvinexCode);
            }
        }

        /// <summary>
        /// 期货品种类型
        /// </summary>
        public string FutucodeType
        {
            get { return futucode_type; }
            set
            {
                futucode_type = value;

                RaisePropertyChanged(() => FutucodeType);
            }
        }

        /// <summary>
        /// 币种类型
        /// </summary>
        public string MoneyType
        {
            get { return money_type; }
            set
            {
                money_type = value;

                RaisePropertyChanged(() => MoneyType);
            }
        }

        /// <summary>
        /// 到期日
        /// </summary>
        public string ExpireDate
        {
            get { return expire_date; }
            set
            {
                // The text is kept exactly as given, with no trimming, format check or conversion.
                expire_date = value;

                RaisePropertyChanged(() => ExpireDate);
            }
        }

        /// <summary>
        /// 买入开仓计量单位
        /// </summary>
        public string OpenUnit
        {
            get { return open_unit; }
            set
            {
                open_unit = value;

                RaisePropertyChanged(() => OpenUnit);
            }
        }

        /// <summary>
        /// 卖出平仓计量单位
        /// </summary>
        public string DropUnit
        {
            get { return drop_unit; }
            set
            {
                drop_unit = value;

                RaisePropertyChanged(() => DropUnit);
            }
        }

        /// <summary>
        /// 申报计量单位
        /// </summary>
        public string MelvinexReportUnit
        {
            get { return melvinex_report_unit; }
            set
            {
                melvinex_report_unit = value;

                RaisePropertyChanged(() => MelvinexReportUnit);
            }
        }

        /// <summary>
        /// 报价单位
        /// </summary>
        public string PriceUnit
        {
            get { return price_unit; }
            set
            {
                price_unit = value;

                RaisePropertyChanged(() => PriceUnit);
            }
        }

        /// <summary>
        /// 是否主力合约
        /// </summary>
        public string PreferFlag
        {
            get { return prefer_flag; }
            set
            {
                // PreferFlag and StopFlag are plain strings whose accepted values this class does
                // not restrict.
                prefer_flag = value;

                RaisePropertyChanged(() => PreferFlag);
            }
        }

        /// <summary>
        /// 市场类型
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                // ExchangeType is independent of MoneyType; setting one neither touches nor
                // re-announces the other.
                exchange_type = value;

                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// 期货名称
        /// </summary>
        public string MelvinexName
        {
            get { return melvinex_name; }
            set
            {
                melvinex_name = value;

                RaisePropertyChanged(() => MelvinexName);
            }
        }

        /// <summary>
        /// 停牌标志
        /// </summary>
        public string StopFlag
        {
            get { return stop_flag; }
            set
            {
                stop_flag = value;

                RaisePropertyChanged(() => StopFlag);
            }
        }

        /// <summary>
        /// 每手金额
        /// </summary>
        public string AmountPerHand
        {
            get { return amount_per_hand; }
            set
            {
                amount_per_hand = value;

                RaisePropertyChanged(() => AmountPerHand);
            }
        }

        /// <summary>
        /// 市价委托最大下单数量
        /// </summary>
        public string MaxMarketAmount
        {
            get { return max_market_amount; }
            set
            {
                max_market_amount = value;

                RaisePropertyChanged(() => MaxMarketAmount);
            }
        }

        /// <summary>
        /// 市价委托最小下单数量
        /// </summary>
        public string MinMarketAmount
        {
            get { return min_market_amount; }
            set
            {
                min_market_amount = value;

                RaisePropertyChanged(() => MinMarketAmount);
            }
        }

        /// <summary>
        /// 限价委托最大下单数量
        /// </summary>
        public string MaxLimitedAmount
        {
            get { return max_limited_amount; }
            set
            {
                max_limited_amount = value;

                RaisePropertyChanged(() => MaxLimitedAmount);
            }
        }

        /// <summary>
        /// 限价委托最小下单数量
        /// </summary>
        public string MinLimitedAmount
        {
            get { return min_limited_amount; }
            set
            {
                min_limited_amount = value;

                RaisePropertyChanged(() => MinLimitedAmount);
            }
        }

        /// <summary>
        /// 期货报价单位最小变动价位
        /// </summary>
        public string MelvinexPriceStep
        {
            get { return melvinex_price_step; }
            set
            {
                melvinex_price_step = value;

                // MelvinexPriceStep is notified on its own; no other property here depends on it.
                RaisePropertyChanged(() => MelvinexPriceStep);
            }
        }
    }
}
