/*
 * Holds one order record as observable properties, much like F361590_Info but with different names
 * and precisions. Each setter writes its private field and then raises a change notice whose
 * lambda names the property, so listeners get the property name. All properties but PositionStr
 * carry a LabelItem with label text, and the numeric ones add a DecimalDigits count. No setter
 * validates its input, so nulls and any double value are stored as given.
 */
namespace PBOX.ProdQry.Sdk.Model
{
    using HSUCF.WPF.Core;
    using PBOX.Domain.Models.Attributies;

    public class F361658_Info : ObservableObject
    {
        private int init_date;
        private string entrust_time;
        private string melvinex_code;
        private string melvinex_name;
        private string exchange_type;
        private string hedge_type;
        private string futures_direction_r;
        private int entrust_no;
        private string pt_entrust_prop;
        /// <summary>
        /// Both prices here are doubles labelled with DecimalDigits = 6, twice the 3 used for
        /// prices in F361590_Info. The quantities stay at 2.
        /// </summary>
        private double melvinex_entrust_price;
        private double entrust_amount;
        private string entrust_status;
        private double business_price;
        private double business_amount;
        private double cancel_amount;
        private string ptasset_type;
        private string ptasset_type_detail;
        private string prod_code;
        private string product_name;
        private string position_str;

        /// <summary>
        /// Unlike F361590_Info, InitDate here carries a label, and the order time is the string
        /// EntrustTime rather than a separate date and time pair.
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get { return this.init_date; }
            set
            {
                this.init_date = value;
                // The notice is raised after the assignment, so handlers read the new value. It
                // fires on every set, even one that repeats the current value, and each setter
                // below keeps this order.
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }

        [LabelItem("委托时间：")]
        public string EntrustTime
        {
            get { return this.entrust_time; }
            set
            {
                this.entrust_time = value;
                this.RaisePropertyChanged(() => this.EntrustTime);
            }
        }

        [LabelItem("合约代码：")]
        public string MelvinexCode
        {
            get { return this.melvinex_code; }
            set
            {
                this.melvinex_code = value;
                this.RaisePropertyChanged(() => this.MelvinexCode);
            }
        }

        /// <summary>
        /// The suffix T in MelvinexNameT is not in the field name melvinex_name. Bindings and the change
        /// notice use the property name, so both must change together.
        /// </summary>
        [LabelItem("合约简称：")]
        public string MelvinexNameT
        {
            get { return this.melvinex_name; }
            set
            {
                this.melvinex_name = value;
                this.RaisePropertyChanged(() => this.MelvinexNameT);
            }
        }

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

        /// <summary>
        /// As with MelvinexNameT, the T suffix is absent from the field hedge_type.
        /// FuturesDirectionR keeps its suffix in futures_direction_r, and ExchangeTypeR drops it in
        /// exchange_type.
        /// </summary>
        [LabelItem("投机/套保：")]
        public string HedgeTypeT
        {
            get { return this.hedge_type; }
            set
            {
                this.hedge_type = value;
                this.RaisePropertyChanged(() => this.HedgeTypeT);
            }
        }

        [LabelItem("开仓/平仓：")]
        public string FuturesDirectionR
        {
            get { return this.futures_direction_r; }
            set
            {
                this.futures_direction_r = value;
                this.RaisePropertyChanged(() => this.FuturesDirectionR);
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

        [LabelItem("委托价格：", DecimalDigits = 6)]
        public double MelvinexEntrustPrice
        {
            get { return this.melvinex_entrust_price; }
            set
            {
                this.melvinex_entrust_price = value;
                this.RaisePropertyChanged(() => this.MelvinexEntrustPrice);
            }
        }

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

        /// <summary>
        /// BusinessPrice is backed by business_price here, while in F361590_Info the same property
        /// name is backed by average_business_price. Code that reads either record by property name
        /// sees one name for both.
        /// </summary>
        [LabelItem("成交价格：", DecimalDigits = 6)]
        public double BusinessPrice
        {
            get { return this.business_price; }
            set
            {
                this.business_price = value;
                this.RaisePropertyChanged(() => this.BusinessPrice);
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

        /// <summary>
        /// CancelAmountR carries the cancelled quantity, which F361590_Info exposes as
        /// WithdrawAmount. Shared code that handles both records by name must map one to the other.
        /// Its field cancel_amount also lacks the R.
        /// </summary>
        [LabelItem("撤单数量：", DecimalDigits = 2)]
        public double CancelAmountR
        {
            get { return this.cancel_amount; }
            set
            {
                this.cancel_amount = value;
                this.RaisePropertyChanged(() => this.CancelAmountR);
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

        /// <summary>
        /// The name is ProductName, not ProdName as in F361501_Info, so a binding path written for
        /// one type by name does not match the other.
        /// </summary>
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

        /// <summary>
        /// PositionStr is the only property in this class without a LabelItem, so label-driven
        /// displays have no label for it.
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
