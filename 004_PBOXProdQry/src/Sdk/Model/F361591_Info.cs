/*
 * Holds one trade record as bindable properties, judging by captions such as 成交编号 (trade number)
 * and 委托编号 (order number). Each setter stores the value in its private field and then calls
 * RaisePropertyChanged with a lambda naming that same property, so code observing the object
 * through ObservableObject is told of each assignment. The getters return the fields unchanged,
 * and nothing is computed or validated. Most properties carry a LabelItem attribute with a Chinese
 * caption, and the three numeric trade values also carry a DecimalDigits count; CurrDate, CurrTime
 * and PositionStr carry none.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    public class F361591_Info : ObservableObject
    {
        /// <summary>
        /// Backing fields start at the C# defaults (0 for numbers, null for strings) until a setter
        /// is called, and nothing in the class assigns them otherwise.
        /// </summary>
        private int init_date;
        private int curr_date;
        private string curr_time;
        private string stock_code;
        private string stock_name;
        /// <summary>
        /// exchange_type backs the property ExchangeTypeR, so the field and property names differ,
        /// and the notification uses the property name.
        /// </summary>
        private string exchange_type;
        private int entrust_no;
        private string pt_entrust_prop;
        private string entrust_bs;
        private string business_id;
        private string business_time;
        private double business_amount;
        private double business_price;
        private double business_balance;
        private string ptasset_type;
        private string ptasset_type_detail;
        private string prod_code;
        private string product_name;
        private string position_str;

        /// <summary>
        /// The caption 交易日期 means trade date. The int is stored exactly as set, with no format or
        /// range check.
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                // The lambda must name the property being set, because RaisePropertyChanged
                // receives that expression, and pointing it at another property would announce the
                // wrong name. The call runs on every assignment, even when the new value equals
                // the old one.
                RaisePropertyChanged(() => InitDate);
            }
        }

        public int CurrDate
        {
            get { return curr_date; }
            set
            {
                curr_date = value;
                RaisePropertyChanged(() => CurrDate);
            }
        }

        public string CurrTime
        {
            get { return curr_time; }
            set
            {
                curr_time = value;
                RaisePropertyChanged(() => CurrTime);
            }
        }

        [LabelItem("证券代码：")]
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        [LabelItem("证券名称：")]
        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        [LabelItem("市场类别：")]
        public string ExchangeTypeR
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeTypeR);
            }
        }

        /// <summary>
        /// EntrustNo is an int while BusinessId, the trade number, is a string, so the two
        /// identifiers cannot be compared or looked up interchangeably without conversion.
        /// </summary>
        [LabelItem("委托编号：")]
        public int EntrustNo
        {
            get { return entrust_no; }
            set
            {
                entrust_no = value;
                RaisePropertyChanged(() => EntrustNo);
            }
        }

        [LabelItem("委托属性：")]
        public string PtEntrustProp
        {
            get { return pt_entrust_prop; }
            set
            {
                pt_entrust_prop = value;
                RaisePropertyChanged(() => PtEntrustProp);
            }
        }

        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }

        [LabelItem("成交编号：")]
        public string BusinessId
        {
            get { return business_id; }
            set
            {
                business_id = value;
                RaisePropertyChanged(() => BusinessId);
            }
        }

        [LabelItem("成交时间：")]
        public string BusinessTime
        {
            get { return business_time; }
            set
            {
                business_time = value;
                RaisePropertyChanged(() => BusinessTime);
            }
        }

        /// <summary>
        /// DecimalDigits is 2 for quantity and amount and 3 for price. The setters do not round, so
        /// a price set to 10.12345 keeps all its digits, and only the attribute carries the 3.
        /// </summary>
        [LabelItem("成交数量：", DecimalDigits = 2)]
        public double BusinessAmount
        {
            get { return business_amount; }
            set
            {
                business_amount = value;
                RaisePropertyChanged(() => BusinessAmount);
            }
        }

        [LabelItem("成交价格：", DecimalDigits = 3)]
        public double BusinessPrice
        {
            get { return business_price; }
            set
            {
                business_price = value;
                RaisePropertyChanged(() => BusinessPrice);
            }
        }

        [LabelItem("成交金额：", DecimalDigits = 2)]
        public double BusinessBalance
        {
            get { return business_balance; }
            set
            {
                business_balance = value;
                RaisePropertyChanged(() => BusinessBalance);
            }
        }

        [LabelItem("资产类别：")]
        public string PtassetType
        {
            get { return ptasset_type; }
            set
            {
                ptasset_type = value;
                RaisePropertyChanged(() => PtassetType);
            }
        }

        [LabelItem("资产子类：")]
        public string PtassetTypeDetail
        {
            get { return ptasset_type_detail; }
            set
            {
                ptasset_type_detail = value;
                RaisePropertyChanged(() => PtassetTypeDetail);
            }
        }

        [LabelItem("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set
            {
                prod_code = value;
                RaisePropertyChanged(() => ProdCode);
            }
        }

        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                RaisePropertyChanged(() => ProductName);
            }
        }

        /// <summary>
        /// PositionStr is stored and notified like the other properties, but its content is never
        /// read or parsed in this class.
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => PositionStr);
            }
        }
    }
}
