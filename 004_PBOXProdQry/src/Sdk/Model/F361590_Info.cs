/*
 * Holds one order record as observable properties, and all but two of them carry a LabelItem
 * attribute with label text. The numeric quantities, balances and prices also give that attribute
 * a DecimalDigits count. Each setter writes its private field and then raises a change notice
 * whose lambda names the property, so listeners get the property name, not the field name. No
 * setter checks or converts its input, so null strings and any double, including NaN, are kept
 * exactly as given.
 */
namespace PBOX.ProdQry.Sdk.Model
{
    using HSUCF.WPF.Core;
    using PBOX.Domain.Models.Attributies;

    public class F361590_Info : ObservableObject
    {
        private int init_date;
        private int curr_date_t;
        private string curr_time_t;
        private string stock_code;
        private string stock_name;
        private string exchange_type;
        private int entrust_no;
        private string pt_entrust_prop;
        private string entrust_bs;
        /// <summary>
        /// Quantities, prices and balances are doubles, so a value such as 0.1 is held in binary
        /// floating point. This class does no rounding of its own, whatever DecimalDigits its
        /// attribute carries.
        /// </summary>
        private double entrust_amount;
        private double entrust_price;
        private string entrust_status;
        private double business_amount;
        private double business_balance;
        private double average_business_price;
        private double withdraw_amount;
        private string prod_code;
        private string product_name;
        private string ptasset_type;
        private string ptasset_type_detail;
        private string position_str;

        /// <summary>
        /// InitDate has no LabelItem, unlike CurrDateT below, so code that builds labels from that
        /// attribute finds none for this property.
        /// </summary>
        public int InitDate
        {
            get { return this.init_date; }
            set
            {
                this.init_date = value;
                // The notice fires after the field is written, so a handler that reads InitDate
                // sees the new value. It fires on every set, including one that repeats the
                // current value, and every setter in this class follows the same order.
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }

        [LabelItem("委托日期：")]
        public int CurrDateT
        {
            get { return this.curr_date_t; }
            set
            {
                this.curr_date_t = value;
                this.RaisePropertyChanged(() => this.CurrDateT);
            }
        }

        [LabelItem("委托时间：")]
        public string CurrTimeT
        {
            get { return this.curr_time_t; }
            set
            {
                this.curr_time_t = value;
                this.RaisePropertyChanged(() => this.CurrTimeT);
            }
        }

        [LabelItem("证券代码：")]
        public string StockCode
        {
            get { return this.stock_code; }
            set
            {
                this.stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        [LabelItem("证券名称：")]
        public string StockName
        {
            get { return this.stock_name; }
            set
            {
                this.stock_name = value;
                this.RaisePropertyChanged(() => this.StockName);
            }
        }

        /// <summary>
        /// The property ends in R while its field is exchange_type. The lambda in the setter is
        /// checked by the compiler on rename, but any string path naming ExchangeTypeR elsewhere is
        /// not, so a rename must update those by hand.
        /// </summary>
        [LabelItem("市场类别：")]
        public string ExchangeTypeR
        {
            get { return this.exchange_type; }
            set
            {
                this.exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeTypeR);
            }
        }

        [LabelItem("委托编号：")]
        public int EntrustNo
        {
            get { return this.entrust_no; }
            set
            {
                this.entrust_no = value;
                this.RaisePropertyChanged(() => this.EntrustNo);
            }
        }

        [LabelItem("委托属性：")]
        public string PtEntrustProp
        {
            get { return this.pt_entrust_prop; }
            set
            {
                this.pt_entrust_prop = value;
                this.RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }

        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return this.entrust_bs; }
            set
            {
                this.entrust_bs = value;
                this.RaisePropertyChanged(() => this.EntrustBs);
            }
        }

        /// <summary>
        /// DecimalDigits is 2 on the quantity and balance attributes in this class and 3 on its two
        /// prices, EntrustPrice and BusinessPrice.
        /// </summary>
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public double EntrustAmount
        {
            get { return this.entrust_amount; }
            set
            {
                this.entrust_amount = value;
                this.RaisePropertyChanged(() => this.EntrustAmount);
            }
        }

        [LabelItem("委托价格：", DecimalDigits = 3)]
        public double EntrustPrice
        {
            get { return this.entrust_price; }
            set
            {
                this.entrust_price = value;
                this.RaisePropertyChanged(() => this.EntrustPrice);
            }
        }

        [LabelItem("委托状态：")]
        public string EntrustStatus
        {
            get { return this.entrust_status; }
            set
            {
                this.entrust_status = value;
                this.RaisePropertyChanged(() => this.EntrustStatus);
            }
        }

        [LabelItem("成交数量：", DecimalDigits = 2)]
        public double BusinessAmount
        {
            get { return this.business_amount; }
            set
            {
                this.business_amount = value;
                this.RaisePropertyChanged(() => this.BusinessAmount);
            }
        }

        [LabelItem("成交金额：", DecimalDigits = 2)]
        public double BusinessBalance
        {
            get { return this.business_balance; }
            set
            {
                this.business_balance = value;
                this.RaisePropertyChanged(() => this.BusinessBalance);
            }
        }

        /// <summary>
        /// BusinessPrice is backed by the field average_business_price, so searching the code for
        /// one name will not find the other.
        /// </summary>
        [LabelItem("成交价格：", DecimalDigits = 3)]
        public double BusinessPrice
        {
            get { return this.average_business_price; }
            set
            {
                this.average_business_price = value;
                this.RaisePropertyChanged(() => this.BusinessPrice);
            }
        }

        /// <summary>
        /// WithdrawAmount holds the cancelled quantity under this name, while F361658_Info exposes
        /// the same label as CancelAmountR. Code that reads both record types by property name has
        /// to map one to the other.
        /// </summary>
        [LabelItem("撤单数量：", DecimalDigits = 2)]
        public double WithdrawAmount
        {
            get { return this.withdraw_amount; }
            set
            {
                this.withdraw_amount = value;
                this.RaisePropertyChanged(() => this.WithdrawAmount);
            }
        }

        [LabelItem("产品代码：")]
        public string ProdCode
        {
            get { return this.prod_code; }
            set
            {
                this.prod_code = value;
                this.RaisePropertyChanged(() => this.ProdCode);
            }
        }

        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return this.product_name; }
            set
            {
                this.product_name = value;
                this.RaisePropertyChanged(() => this.ProductName);
            }
        }

        [LabelItem("资产类别：")]
        public string PtassetType
        {
            get { return this.ptasset_type; }
            set
            {
                this.ptasset_type = value;
                this.RaisePropertyChanged(() => this.PtassetType);
            }
        }

        [LabelItem("资产子类：")]
        public string PtassetTypeDetail
        {
            get { return this.ptasset_type_detail; }
            set
            {
                this.ptasset_type_detail = value;
                this.RaisePropertyChanged(() => this.PtassetTypeDetail);
            }
        }

        /// <summary>
        /// PositionStr and InitDate are the only properties here without a LabelItem.
        /// </summary>
        public string PositionStr
        {
            get { return this.position_str; }
            set
            {
                this.position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }
    }
}
