/*
 * Holds one record of bindable values whose doc comments and LabelItem captions describe a trade
 * fill: date, contract, market, fill id and time, direction flags, price, quantity, order number
 * and product. Every property wraps a private field and raises change notification from its
 * setter, so UI bound to an instance refreshes whenever a value is assigned. The class does no
 * validation or conversion, and codes such as market or direction are kept as the raw strings
 * given.
 */
using PBOX.Domain.Models.Attributies;
using HSUCF.WPF.Core;

namespace PBOX.ProdQry.Sdk.Model
{
   public class F361659_Info : ObservableObject
    {
        #region 字段
        /// <summary>
        /// Kept as an int rather than a DateTime, so any date formatting falls to whoever fills or
        /// displays it.
        /// </summary>
        int init_date;

        /// <summary>
        /// 交易日期
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            // The expression form takes the notified name from the property, InitDate, not from
            // the field. Setters here notify even when the new value equals the old one.
            set { init_date = value; RaisePropertyChanged(() => this.InitDate); }
        }

        string melvinex_code;

        /// <summary>
        /// 合约代码
        /// </summary>
        [LabelItem("合约代码：")]
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set { melvinex_code = value; RaisePropertyChanged(() => this.MelvinexCode); }
        }

        string melvinex_name;

        /// <summary>
        /// 合约简称
        /// </summary>
        [LabelItem("合约简称：")]
        public string MelvinexNameT
        {
            get { return melvinex_name; }
            // The notified name is MelvinexNameT, which differs from the backing field
            // melvinex_name, so bindings must use the property name.
            set { melvinex_name = value; RaisePropertyChanged(() => this.MelvinexNameT); }
        }

        string exchange_type;

        /// <summary>
        /// 市场类别（参考63-市场类别）
        /// </summary>
        [LabelItem("市场类别：")]
        public string ExchangeTypeR
        {
            get { return exchange_type; }
            // Stores the market code exactly as given; no lookup against the referenced code table
            // happens here.
            set { exchange_type = value; RaisePropertyChanged(() => this.ExchangeTypeR); }
        }

        string business_id;

        /// <summary>
        /// 成交编号
        /// </summary>
        [LabelItem("成交编号：")]
        public string BusinessId
        {
            get { return business_id; }
            set { business_id = value; RaisePropertyChanged(() => this.BusinessId); }
        }

        string business_time;

        /// <summary>
        /// 成交时间
        /// </summary>
        [LabelItem("成交时间：")]
        public string BusinessTime
        {
            get { return business_time; }
            set { business_time = value; RaisePropertyChanged(() => this.BusinessTime); }
        }

        string entrust_bs;

        /// <summary>
        /// 多空标志（参考51-委托方向）
        /// </summary>
        [LabelItem("多空标志：")]
        public string EntrustBsT
        {
            get { return entrust_bs; }
            set { entrust_bs = value; RaisePropertyChanged(() => this.EntrustBsT); }
        }

        string futures_direction;

        /// <summary>
        /// 开仓/平仓（参考8202-开平标志）
        /// </summary>
        [LabelItem("开仓/平仓：")]
        public string FuturesDirectionT
        {
            get { return futures_direction; }
            set { futures_direction = value; RaisePropertyChanged(() => this.FuturesDirectionT); }
        }

        string hedge_type;

        /// <summary>
        /// 投机/套保（参考8203-投套标志）
        /// </summary>
        [LabelItem("投机/套保：")]
        public string HedgeTypeT
        {
            get { return hedge_type; }
            set { hedge_type = value; RaisePropertyChanged(() => this.HedgeTypeT); }
        }

        /// <summary>
        /// Its LabelItem asks for 6 decimal digits, against 2 for BusinessAmount.
        /// </summary>
        double melvinex_business_price;

        /// <summary>
        /// 成交价格
        /// </summary>
        [LabelItem("成交价格：", DecimalDigits = 6)]
        public double MelvinexBusinessPrice
        {
            get { return melvinex_business_price; }
            set { melvinex_business_price = value; RaisePropertyChanged(() => this.MelvinexBusinessPrice); }
        }

        double business_amount;

        /// <summary>
        /// 成交数量
        /// </summary>
        [LabelItem("成交数量：", DecimalDigits = 2)]
        public double BusinessAmount
        {
            get { return business_amount; }
            set { business_amount = value; RaisePropertyChanged(() => this.BusinessAmount); }
        }

        /// <summary>
        /// Held as an int, while the fill identifier BusinessId is a string.
        /// </summary>
        int entrust_no;

        /// <summary>
        /// 委托编号
        /// </summary>
        [LabelItem("委托编号：")]
        public int EntrustNo
        {
            get { return entrust_no; }
            set { entrust_no = value; RaisePropertyChanged(() => this.EntrustNo); }
        }

        string prod_code;

        /// <summary>
        /// 产品代码
        /// </summary>
        [LabelItem("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set { prod_code = value; RaisePropertyChanged(() => this.ProdCode); }
        }

        string product_name;

        /// <summary>
        /// 产品名称
        /// </summary>
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged(() => this.ProductName); }
        }

        /// <summary>
        /// This is the only property here without a LabelItem attribute, and it has a plain line
        /// comment instead of an XML doc comment.
        /// </summary>
        string position_str;

        //
        // 摘要:
        //     成交序号
        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged(() => this.PositionStr); }
        }
        #endregion
    }
}
