/*
 * Holds one ETF basket-component row for binding: code, name, market, amount, replacement flag,
 * ratio and balances, channel and market type, all as strings. Each setter stores its value and
 * raises a change notification for its own property. Only Secu_market_code derives its output:
 * when ExchangeType is "2", its getter turns the stored market identifier into a market name, and
 * otherwise it returns the stored text. Because that getter reads ExchangeType, the order in which
 * the two are set decides what a bound view first shows.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F112127_Info : HSUCF.WPF.Core.ObservableObject
    {
        private string component_code;

        private string component_name;

        private string secu_market_code;

        /// <summary>
        /// Amount, ratio and balance values stay as text; no parsing or rounding happens here.
        /// </summary>
        private string component_amount;

        private string replace_flag;

        private string replace_ratio;

        private string replace_balance;

        private string redeem_replace_balance;

        private string channel_type;

        private string exchange_type;
        
        public string Component_code
        {
            get
            {
                return component_code;
            }
            set
            {
                this.component_code = value;

                this.RaisePropertyChanged(() => this.Component_code);
            }
        }

        public string Component_name
        {
            get
            {
                return component_name;
            }
            set
            {
                this.component_name = value;

                this.RaisePropertyChanged(() => this.Component_name);
            }
        }
        
        public string Secu_market_code
        {
            get
            {
                // The test is an exact, case-sensitive string match; " 2" or any other value skips
                // the mapping and returns the raw field.
                if (this.ExchangeType == "2")
                {
                    // Example: with ExchangeType "2", a stored "XSHG" yields 上海 and a stored
                    // "XSHE" yields 深圳.
                    if (this.secu_market_code == "XSHG")
                    {
                        return "上海";
                    }
                    else if (this.secu_market_code == "XSHE")
                    {
                        return "深圳";
                    }
                    else
                    {
                        // With ExchangeType "2", any other identifier, null included, becomes an
                        // empty string, so the raw code is never shown for that market type.
                        return "";
                    }
                }

                // For any other market type, for example ExchangeType "1" with "XSHG", the stored
                // identifier is returned unchanged, null included.
                return secu_market_code;
            }
            set
            {
                this.secu_market_code = value;

                // Only this property is notified, and assigning ExchangeType later does not notify
                // Secu_market_code; set ExchangeType first, or a bound view keeps the earlier text
                // until Secu_market_code is raised again.
                this.RaisePropertyChanged(() => this.Secu_market_code);
            }
        }

        public string Component_amount
        {
            get
            {
                return component_amount;
            }
            set
            {
                this.component_amount = value;

                this.RaisePropertyChanged(() => this.Component_amount);
            }
        }

        public string Replace_flag
        {
            get
            {
                return replace_flag;
            }
            set
            {
                this.replace_flag = value;

                this.RaisePropertyChanged(() => this.Replace_flag);
            }
        }

        public string Replace_ratio
        {
            get
            {
                return replace_ratio;
            }
            set
            {
                this.replace_ratio = value;

                this.RaisePropertyChanged(() => this.Replace_ratio);
            }
        }

        public string Replace_balance
        {
            get
            {
                return replace_balance;
            }
            set
            {
                this.replace_balance = value;

                this.RaisePropertyChanged(() => this.Replace_balance);
            }
        }

        public string Redeem_replace_balance
        {
            get
            {
                return redeem_replace_balance;
            }
            set
            {
                this.redeem_replace_balance = value;

                this.RaisePropertyChanged(() => this.Redeem_replace_balance);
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

        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                this.exchange_type = value;

                // Raises only ExchangeType; the derived text of Secu_market_code changes on its
                // next read but is not pushed to listeners.
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
    }
}
