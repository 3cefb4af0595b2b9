/*
 * Holds one product's holding and asset snapshot as observable properties: a date, a code and a
 * name, net values, asset amounts by kind, ratios of those assets to net value, a futures risk
 * rate and a position string. Each setter writes its backing field first and only then raises a
 * change notification, so listeners read the new value. The notification names the property
 * through a lambda over the public property. Every property except PositionStr carries a
 * LabelItemAttribute with its display label. The numeric properties also set DecimalDigits: 2 for
 * amounts and 4 for rates and ratios.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    /// <summary>
    /// 持仓信息查询
    /// </summary>
    public class F361513_Info : ObservableObject
    {

        #region Public Properties
        /// <summary>
        /// Backs InitDateD. The public name differs from the field name, so the notification lambda
        /// must keep naming InitDateD; a lambda naming anything else would announce the wrong
        /// property.
        /// </summary>
        private int init_date;
        /// <summary>
        /// 日期：
        /// </summary>
        [LabelItemAttribute("日期：")]
        public int InitDateD
        {
            get { return init_date; }
            // The notification fires on every assignment, including one that repeats the current
            // value, because the setter never compares the new value with init_date.
            set { init_date = value; RaisePropertyChanged<int>(() => InitDateD); }
        }

        /// <summary>
        /// String fields such as prod_code stay null until they are set. A null value is stored and
        /// announced like any other value.
        /// </summary>
        private string prod_code;
        /// <summary>
        /// 产品代码：
        /// </summary>
        [LabelItemAttribute("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set { prod_code = value; RaisePropertyChanged<string>(() => ProdCode); }
        }

        private string product_name;
        /// <summary>
        /// 产品名称：
        /// </summary>
        [LabelItemAttribute("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set { product_name = value; RaisePropertyChanged<string>(() => ProductName); }
        }

        /// <summary>
        /// The total net value is kept separate from unit_net_value below. Both are doubles with 2
        /// display digits and are set independently of each other.
        /// </summary>
        private double last_net_value;
        /// <summary>
        /// 产品净值：
        /// </summary>
        [LabelItemAttribute("产品净值：", DecimalDigits = 2)]
        public double LastNetValueR
        {
            get { return last_net_value; }
            set { last_net_value = value; RaisePropertyChanged<double>(() => LastNetValueR); }
        }

        private double unit_net_value;
        /// <summary>
        /// 产品单位净值：
        /// </summary>
        [LabelItemAttribute("产品单位净值：", DecimalDigits = 2)]
        public double UnitNetValueR
        {
            get { return unit_net_value; }
            set { unit_net_value = value; RaisePropertyChanged<double>(() => UnitNetValueR); }
        }

        /// <summary>
        /// Daily net-value growth rate whose label marks it as a percentage. Like the other rate
        /// and ratio fields, it gets 4 decimal digits, against 2 for amounts.
        /// </summary>
        private double increase_rate;
        /// <summary>
        /// 净值日增长率（%）：
        /// </summary>
        [LabelItemAttribute("净值日增长率（%）：", DecimalDigits = 4)]
        public double IncreaseRate
        {
            get { return increase_rate; }
            set { increase_rate = value; RaisePropertyChanged<double>(() => IncreaseRate); }
        }

        private double total_asset;
        /// <summary>
        /// 产品总资产：
        /// </summary>
        [LabelItemAttribute("产品总资产：", DecimalDigits = 2)]
        public double TotalAssetR
        {
            get { return total_asset; }
            set { total_asset = value; RaisePropertyChanged<double>(() => TotalAssetR); }
        }

        /// <summary>
        /// The share count uses the same 2-digit display as the money amounts, even though it is
        /// not a currency value.
        /// </summary>
        private double current_share;
        /// <summary>
        /// 产品份额：
        /// </summary>
        [LabelItemAttribute("产品份额：", DecimalDigits = 2)]
        public double CurrentShareR
        {
            get { return current_share; }
            set { current_share = value; RaisePropertyChanged<double>(() => CurrentShareR); }
        }

        private double market_profit_float;
        /// <summary>
        /// 浮动盈亏：
        /// </summary>
        [LabelItemAttribute("浮动盈亏：", DecimalDigits = 2)]
        public double MarketProfitFloat
        {
            get { return market_profit_float; }
            set { market_profit_float = value; RaisePropertyChanged<double>(() => MarketProfitFloat); }
        }

        private double enable_balance;
        /// <summary>
        /// 可用资金：
        /// </summary>
        [LabelItemAttribute("可用资金：", DecimalDigits = 2)]
        public double EnableBalance
        {
            get { return enable_balance; }
            set { enable_balance = value; RaisePropertyChanged<double>(() => EnableBalance); }
        }

        private double fund_asset;
        /// <summary>
        /// 现金资产：
        /// </summary>
        [LabelItemAttribute("现金资产：", DecimalDigits = 2)]
        public double FundAsset
        {
            get { return fund_asset; }
            set { fund_asset = value; RaisePropertyChanged<double>(() => FundAsset); }
        }

        /// <summary>
        /// Stock, bond and fund market values are separate fields, each with its own amount. This
        /// class does not sum them into a total or compare them with TotalAssetR.
        /// </summary>
        private double stock_market_value;
        /// <summary>
        /// 股票资产：
        /// </summary>
        [LabelItemAttribute("股票资产：", DecimalDigits = 2)]
        public double StockMarketValueD
        {
            get { return stock_market_value; }
            set { stock_market_value = value; RaisePropertyChanged<double>(() => StockMarketValueD); }
        }

        private double bond_market_value;
        /// <summary>
        /// 债券资产：
        /// </summary>
        [LabelItemAttribute("债券资产：", DecimalDigits = 2)]
        public double BondMarketValueD
        {
            get { return bond_market_value; }
            set { bond_market_value = value; RaisePropertyChanged<double>(() => BondMarketValueD); }
        }

        private double fund_market_value;
        /// <summary>
        /// 基金资产：
        /// </summary>
        [LabelItemAttribute("基金资产：", DecimalDigits = 2)]
        public double FundMarketValueD
        {
            get { return fund_market_value; }
            set { fund_market_value = value; RaisePropertyChanged<double>(() => FundMarketValueD); }
        }

        /// <summary>
        /// Melvinex is used as named. The label shows this amount as futures dynamic equity, and
        /// MelvinexAssetRatio below is its ratio-to-net-value counterpart.
        /// </summary>
        private double melvinex_asset;
        /// <summary>
        /// 期货动态权益：
        /// </summary>
        [LabelItemAttribute("期货动态权益：", DecimalDigits = 2)]
        public double MelvinexAssetR
        {
            get { return melvinex_asset; }
            set { melvinex_asset = value; RaisePropertyChanged<double>(() => MelvinexAssetR); }
        }

        /// <summary>
        /// The margin-trading liability is held as a plain double. Nothing here subtracts it from
        /// the asset figures.
        /// </summary>
        private double total_debit;
        /// <summary>
        /// 融资融券负债：
        /// </summary>
        [LabelItemAttribute("融资融券负债：", DecimalDigits = 2)]
        public double TotalDebitR
        {
            get { return total_debit; }
            set { total_debit = value; RaisePropertyChanged<double>(() => TotalDebitR); }
        }

        private double dyna_market_value;
        /// <summary>
        /// 期权市值：
        /// </summary>
        [LabelItemAttribute("期权市值：", DecimalDigits = 2)]
        public double DynaMarketValueR
        {
            get { return dyna_market_value; }
            set { dyna_market_value = value; RaisePropertyChanged<double>(() => DynaMarketValueR); }
        }

        private double other_asset;
        /// <summary>
        /// 其他资产：
        /// </summary>
        [LabelItemAttribute("其他资产：", DecimalDigits = 2)]
        public double OtherAsset
        {
            get { return other_asset; }
            set { other_asset = value; RaisePropertyChanged<double>(() => OtherAsset); }
        }

        /// <summary>
        /// All five ratio fields are stored exactly as supplied; this class never derives them from
        /// the asset amounts and net value. If only one side is updated, a ratio and its amounts
        /// can disagree.
        /// </summary>
        private double cash_asset_ratio;
        /// <summary>
        /// 现金资产/产品净值（%）：
        /// </summary>
        [LabelItemAttribute("现金资产/产品净值（%）：", DecimalDigits = 4)]
        public double CashAssetRatio
        {
            get { return cash_asset_ratio; }
            set { cash_asset_ratio = value; RaisePropertyChanged<double>(() => CashAssetRatio); }
        }

        private double stock_asset_ratio;
        /// <summary>
        /// 股票资产/产品净值（%）：
        /// </summary>
        [LabelItemAttribute("股票资产/产品净值（%）：", DecimalDigits = 4)]
        public double StockAssetRatio
        {
            get { return stock_asset_ratio; }
            set { stock_asset_ratio = value; RaisePropertyChanged<double>(() => StockAssetRatio); }
        }

        private double bond_asset_ratio;
        /// <summary>
        /// 债券资产/产品净值（%）：
        /// </summary>
        [LabelItemAttribute("债券资产/产品净值（%）：", DecimalDigits = 4)]
        public double BondAssetRatio
        {
            get { return bond_asset_ratio; }
            set { bond_asset_ratio = value; RaisePropertyChanged<double>(() => BondAssetRatio); }
        }

        private double fund_asset_ratio;
        /// <summary>
        /// 基金资产/产品净值（%）：
        /// </summary>
        [LabelItemAttribute("基金资产/产品净值（%）：", DecimalDigits = 4)]
        public double FundAssetRatio
        {
            get { return fund_asset_ratio; }
            set { fund_asset_ratio = value; RaisePropertyChanged<double>(() => FundAssetRatio); }
        }

        private double melvinex_asset_ratio;
        /// <summary>
        /// 期货动态权益/产品净值（%）：
        /// </summary>
        [LabelItemAttribute("期货动态权益/产品净值（%）：", DecimalDigits = 4)]
        public double MelvinexAssetRatio
        {
            get { return melvinex_asset_ratio; }
            set { melvinex_asset_ratio = value; RaisePropertyChanged<double>(() => MelvinexAssetRatio); }
        }

        /// <summary>
        /// The futures risk rate is a percentage with 4 display digits. It has no matching amount
        /// field in this class.
        /// </summary>
        private double risk_ratio;
        /// <summary>
        /// 期货风险率（%）：
        /// </summary>
        [LabelItemAttribute("期货风险率（%）：", DecimalDigits = 4)]
        public double RiskRatioD
        {
            get { return risk_ratio; }
            set { risk_ratio = value; RaisePropertyChanged<double>(() => RiskRatioD); }
        }

        /// <summary>
        /// This is the only property without a LabelItemAttribute, so it carries no display label
        /// or digit setting. Its text is held as it arrives and is not parsed into directions here.
        /// </summary>
        private string position_str;
        /// <summary>
        /// 每个方向见字典查询position_str
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged<string>(() => PositionStr); }
        }

        #endregion
    }
}
