/*
 * Holds one row of per-code rate data for display binding: an ordinal number, a market, a code and
 * a name, three double rates and two further codes. Every setter stores its value and then raises
 * a change notification naming its own property through the inherited RaisePropertyChanged, so a
 * bound view refreshes on each assignment. No setter compares the old and new values, so assigning
 * the same value still notifies. No value is validated or converted, so each getter returns
 * exactly what was last assigned.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F112035_Info : HSUCF.WPF.Core.ObservableObject
    {
        /// <summary>
        /// Row ordinal held as an int; it reads 0 until assigned, and nothing checks that it is
        /// positive or unique.
        /// </summary>
        private int stock_number;

        private string exchange_type;

        private string stock_code;

        private string stock_name;

        /// <summary>
        /// The three rate fields default to 0.0, so an unassigned rate reads the same as a real
        /// zero rate.
        /// </summary>
        private double bond_rate;

        private string bond_code;

        private double impawn_rate;

        private string impawn_code;

        private double qrp_impawn_rate;

        public int StockNumber
        {
            get
            {
                return this.stock_number;
            }

            set
            {
                // The field is stored before the notification, so a listener that reads
                // StockNumber inside its handler sees the new value.
                this.stock_number = value;

                this.RaisePropertyChanged(() => this.StockNumber);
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

                // The lambda names the property itself, so renaming the property also changes the
                // name sent with the notification.
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        /// <summary>
        /// 交易品种字符串,如"hs300"
        /// </summary>
        public string StockCode
        {
            get
            {
                return this.stock_code;
            }

            set
            {
                this.stock_code = value;

                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        /// <summary>
        /// 品种名称
        /// </summary>
        public string StockName
        {
            get
            {
                return this.stock_name;
            }

            set
            {
                this.stock_name = value;

                this.RaisePropertyChanged(() => this.StockName);
            }
        }

        /// <summary>
        /// 融资买入折算参考价
        /// </summary>
        public double BondRate
        {
            get
            {
                return this.bond_rate;
            }

            set
            {
                this.bond_rate = value;

                this.RaisePropertyChanged(() => this.BondRate);
            }
        }

        public string BondCode
        {
            get
            {
                return this.bond_code;
            }

            set
            {
                this.bond_code = value;

                this.RaisePropertyChanged(() => this.BondCode);
            }
        }

        /// <summary>
        /// 融券卖出折算参考价
        /// </summary>
        public double ImpawnRate
        {
            get
            {
                return this.impawn_rate;
            }

            set
            {
                this.impawn_rate = value;

                this.RaisePropertyChanged(() => this.ImpawnRate);
            }
        }

        public string ImpawnCode
        {
            get
            {
                return this.impawn_code;
            }

            set
            {
                this.impawn_code = value;

                this.RaisePropertyChanged(() => this.ImpawnCode);
            }
        }

        /// <summary>
        /// QRP融资买入折算参考价
        /// </summary>
        public double QrpImpawnRate
        {
            // QrpImpawnRate has its own field, separate from ImpawnRate; setting one never changes
            // or notifies the other.
            get
            {
                return this.qrp_impawn_rate;
            }

            set
            {
                this.qrp_impawn_rate = value;

                this.RaisePropertyChanged(() => this.QrpImpawnRate);
            }
        }
    }
}
