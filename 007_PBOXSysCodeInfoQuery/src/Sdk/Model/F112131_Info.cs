/*
 * Holds one row of per-code stage data for binding: an int ordinal, a code, a stage kind, begin
 * and end dates, and a market type. Each setter stores its value and then raises a change
 * notification naming its own property, even when the value is unchanged. No value is validated:
 * dates stay as raw strings, and nothing checks that BeginDate precedes EndDate.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F112131_Info : HSUCF.WPF.Core.ObservableObject
    {
        /// <summary>
        /// Reads 0 until assigned.
        /// </summary>
        private int stock_number;
        private string stock_code;
        private string stage_kind;
        /// <summary>
        /// Begin and end dates are independent strings; comparing them as strings orders them
        /// correctly only if both use the same fixed-width digit format, such as YYYYMMDD.
        /// </summary>
        private string begin_date;
        private string end_date;
        private string exchange_type;

        public int StockNumber
        {
            get
            {
                return stock_number;
            }

            set
            {
                this.stock_number = value;

                this.RaisePropertyChanged(() => this.StockNumber);
            }
        }

        public string StockCode
        {
            get
            {
                return stock_code;
            }

            set
            {
                this.stock_code = value;

                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        public string StageKind
        {
            get
            {
                return stage_kind;
            }

            set
            {
                this.stage_kind = value;

                this.RaisePropertyChanged(() => this.StageKind);
            }
        }

        public string BeginDate
        {
            get
            {
                return begin_date;
            }

            set
            {
                this.begin_date = value;

                this.RaisePropertyChanged(() => this.BeginDate);
            }
        }

        public string EndDate
        {
            get
            {
                return end_date;
            }

            set
            {
                this.end_date = value;

                this.RaisePropertyChanged(() => this.EndDate);
            }
        }

        /// <summary>
        /// 市场标识,对应报单结构中的"交易市场"字段。
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }

            set
            {
                this.exchange_type = value;

                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
    }
}
