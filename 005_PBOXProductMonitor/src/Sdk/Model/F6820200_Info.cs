/*
 * Holds one row of a daily securities holdings table: code, name, market and type as strings, plus
 * quantity and value figures as doubles, all stored in private fields. Every setter stores its
 * value and then calls RaisePropertyChanged from the ObservableObject base with a lambda selecting
 * that property. There is no check for an unchanged value. No property is computed from another,
 * so each figure changes only when its own setter is called.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 每日证券持仓表
    /// </summary>
    public class F6820200_Info : ObservableObject
    {
        private string stock_code;
        private string stock_name;
        private double hold_amount;
        private double stock_asset;
        private double circulate_amount;
        private double circulate_amount_ex;
        private double issue_amount_ex;
        private double capital_amount;
        private double net_value;
        private string stock_type;
        private string exchange_type;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value; RaisePropertyChanged(()=>StockCode); }
        }

        /// <summary>
        /// 证券简称
        /// </summary>
        public string StockName
        {
            get { return stock_name; }
            set { stock_name = value; RaisePropertyChanged(()=>StockName); }
        }

        /// <summary>
        /// 证券数量
        /// </summary>
        public double HoldAmount
        {
            get { return hold_amount; }
            // Setting HoldAmount announces only HoldAmount. StockAsset, CapitalAmount and the
            // circulating amounts keep their old values until they are set separately.
            set { hold_amount = value; RaisePropertyChanged(()=>HoldAmount); }
        }

        /// <summary>
        /// 证券资产
        /// </summary>
        public double StockAsset
        {
            get { return stock_asset; }
            set { stock_asset = value; RaisePropertyChanged(()=>StockAsset); }
        }

        /// <summary>
        /// 流通数量
        /// </summary>
        public double CirculateAmount
        {
            get { return circulate_amount; }
            set { circulate_amount = value; RaisePropertyChanged(()=>CirculateAmount); }
        }

        /// <summary>
        /// 流通数量（融资融券）
        /// </summary>
        public double CirculateAmountEx
        {
            get { return circulate_amount_ex; }
            // The Ex pair sits beside CirculateAmount as independent fields. Nothing here ties
            // CirculateAmountEx or IssueAmountEx to the plain amounts.
            set { circulate_amount_ex = value; RaisePropertyChanged(()=>CirculateAmountEx); }
        }

        /// <summary>
        /// 发行数量（融资融券）
        /// </summary>
        public double IssueAmountEx
        {
            get { return issue_amount_ex; }
            set { issue_amount_ex = value; RaisePropertyChanged(()=>IssueAmountEx); }
        }

        /// <summary>
        /// 证券总市值
        /// </summary>
        public double CapitalAmount
        {
            get { return capital_amount; }
            set { capital_amount = value; RaisePropertyChanged(()=>CapitalAmount); }
        }

        /// <summary>
        /// 证券单位净值
        /// </summary>
        public double AssetNetValue
        {
            // The backing field is net_value but the property is AssetNetValue. The lambda must
            // name the property, because the expression is what identifies which property changed.
            // Naming the field would not compile as a property selector.
            get { return net_value; }
            set { net_value = value; RaisePropertyChanged(()=>AssetNetValue); }
        }

        /// <summary>
        /// 证券类别（默认“0”普通股）
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            // Stored as a string, so codes compare as text and "0" and "00" are different values.
            set { stock_type = value; RaisePropertyChanged(()=>StockType); }
        }

        /// <summary>
        /// 市场代码
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; RaisePropertyChanged(()=>ExchangeType); }
        }
    }
}
