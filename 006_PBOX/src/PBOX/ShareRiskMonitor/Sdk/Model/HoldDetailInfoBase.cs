/*
 * Collects the fields of one hold-detail row as observable properties for binding: trade unit,
 * account, fund balances, position amounts, prices and client contact data. It derives from
 * PageBase, so each row also carries that class's PositionStr. Every setter writes its backing
 * field and then calls RaisePropertyChanged with a lambda naming the property, so a rename
 * refactoring updates the notification too. No property computes or checks another. Related values
 * stay in step only when the caller assigns them together.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// Not abstract, unlike PageBase, so it can be created directly as well as subclassed.
    /// </summary>
    public class HoldDetailInfoBase : PageBase
    {
        #region 字段属性

        private string trade_unit;
		/// <summary>
		/// 交易单元
		/// </summary>
		public string TradeUnit
		{
			get { return trade_unit; }
			// Assigning the same value again still raises the notification, because the setter
			// makes no equality check. The same holds for every property below.
			set { trade_unit = value; RaisePropertyChanged(() => TradeUnit); }
		}
        private string ptinvest_account;
		/// <summary>
		/// 投资账户
		/// </summary>
		public string PtinvestAccount
		{
			get { return ptinvest_account; }
			set { ptinvest_account = value; RaisePropertyChanged(() => PtinvestAccount); }
		}
        /// <summary>
        /// Stored as int, so an unassigned branch reads as 0 rather than as missing.
        /// </summary>
        private int branch_no;
		/// <summary>
		/// 分支机构
		/// </summary>
		public int BranchNo
		{
			get { return branch_no; }
			set { branch_no = value; RaisePropertyChanged(() => BranchNo); }
		}
        private string money_type;
		/// <summary>
		/// 币种
		/// </summary>
		public string MoneyType
		{
			get { return money_type; }
			set { money_type = value; RaisePropertyChanged(() => MoneyType); }
		}
        /// <summary>
        /// All money values below are double, so sums and differences of them may carry binary
        /// rounding error. Nothing here rounds them.
        /// </summary>
        private double current_balance;
		/// <summary>
		/// 当前金额
		/// </summary>
		public double CurrentBalance
		{
			get { return current_balance; }
			set { current_balance = value; RaisePropertyChanged(() => CurrentBalance); }
		}
        /// <summary>
        /// Not derived from CurrentBalance minus FrozenBalance. Each of the three is stored exactly
        /// as set.
        /// </summary>
        private double enable_balance;
		/// <summary>
		/// 可用金额
		/// </summary>
		public double EnableBalance
		{
			get { return enable_balance; }
			set { enable_balance = value; RaisePropertyChanged(() => EnableBalance); }
		}
        private double frozen_balance;
		/// <summary>
		/// 冻结金额
		/// </summary>
		public double FrozenBalance
		{
			get { return frozen_balance; }
			set { frozen_balance = value; RaisePropertyChanged(() => FrozenBalance); }
		}
        /// <summary>
        /// The buy and sell totals are separate fields, and no net value is computed from them.
        /// </summary>
        private double real_buy_balance;
		/// <summary>
		/// 当日买入成交金额
		/// </summary>
		public double RealBuyBalance
		{
			get { return real_buy_balance; }
			set { real_buy_balance = value; RaisePropertyChanged(() => RealBuyBalance); }
		}
        private double real_sell_balance;
		/// <summary>
		/// 当日卖出成交金额
		/// </summary>
		public double RealSellBalance
		{
			get { return real_sell_balance; }
			set { real_sell_balance = value; RaisePropertyChanged(() => RealSellBalance); }
		}
        private double correct_balance;
		/// <summary>
		/// 当日清算金额
		/// </summary>
		public double CorrectBalance
		{
			get { return correct_balance; }
			set { correct_balance = value; RaisePropertyChanged(() => CorrectBalance); }
		}
        /// <summary>
        /// A single char, so an unset flag reads as '\0'. The code gives no meaning to any
        /// particular flag value.
        /// </summary>
        private char stopplate_flag;
		/// <summary>
		/// 停牌标志
		/// </summary>
		public char StopplateFlag
		{
			get { return stopplate_flag; }
			set { stopplate_flag = value; RaisePropertyChanged(() => StopplateFlag); }
		}
        /// <summary>
        /// Both margin ratios are plain doubles with no range check, so any value, including a
        /// negative one, is accepted.
        /// </summary>
        private double assurescale_value3;
		/// <summary>
		/// 融资保证金比例
		/// </summary>
		public double AssurescaleValue3
		{
			get { return assurescale_value3; }
			set { assurescale_value3 = value; RaisePropertyChanged(() => AssurescaleValue3); }
		}
        private double assurescale_value4;
		/// <summary>
		/// 融券保证金比例
		/// </summary>
		public double AssurescaleValue4
		{
			get { return assurescale_value4; }
			set { assurescale_value4 = value; RaisePropertyChanged(() => AssurescaleValue4); }
		}
         /// <summary>
         /// Client name and telephone are free text strings and stay null until assigned.
         /// </summary>
         private string client_name;
		/// <summary>
		/// 客户姓名
		/// </summary>
		public string ClientName
		{
			get { return client_name; }
			set { client_name = value; RaisePropertyChanged(() => ClientName); }
		}
        private string telephone;
		/// <summary>
		/// 电话
		/// </summary>
		public string Telephone
		{
			get { return telephone; }
			set { telephone = value; RaisePropertyChanged(() => Telephone); }
		}
        private string remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return remark; }
			set { remark = value; RaisePropertyChanged(() => Remark); }
		}
        /// <summary>
        /// StockCode and ExchangeType are separate strings. Nothing here combines them into a key
        /// or checks them against each other.
        /// </summary>
        private string stock_code;
		/// <summary>
		/// 股票代码
		/// </summary>
		public string StockCode
		{
			get { return stock_code; }
            set { stock_code = value; RaisePropertyChanged(() => StockCode); }
			
		}
        private string stock_name;
		/// <summary>
		/// 股票名称
		/// </summary>
		public string StockName
		{
			get { return stock_name; }
			set { stock_name = value; RaisePropertyChanged(() => StockName); }
		}
        private string exchange_type;
		/// <summary>
		/// 交易市场
		/// </summary>
		public string ExchangeType
		{
			get { return exchange_type; }
			set { exchange_type = value; RaisePropertyChanged(() => ExchangeType); }
		}
        private string stock_type;
		/// <summary>
		/// 股票类别
		/// </summary>
		public string StockType
		{
			get { return stock_type; }
			set { stock_type = value; RaisePropertyChanged(() => StockType); }
		}
        /// <summary>
        /// Share amounts are double rather than integer, so fractional quantities can be held
        /// without conversion.
        /// </summary>
        private double current_amount;
		/// <summary>
		/// 当前数量
		/// </summary>
		public double CurrentAmount
		{
			get { return current_amount; }
			set { current_amount = value; RaisePropertyChanged(() => CurrentAmount); }
		}
        /// <summary>
        /// Stored as given and not bounded by CurrentAmount.
        /// </summary>
        private double enable_amount;
		/// <summary>
		/// 可用数量
		/// </summary>
		public double EnableAmount
		{
			get { return enable_amount; }
			set { enable_amount = value; RaisePropertyChanged(() => EnableAmount); }
		}
        private double correct_amount;
		/// <summary>
		/// 股票清算数量
		/// </summary>
		public double CorrectAmount
		{
			get { return correct_amount; }
			set { correct_amount = value; RaisePropertyChanged(() => CorrectAmount); }
		}
        private double real_buy_amount;
		/// <summary>
		/// 当日买入成交数量
		/// </summary>
		public double RealBuyAmount
		{
			get { return real_buy_amount; }
			set { real_buy_amount = value; RaisePropertyChanged(() => RealBuyAmount); }
		}
        private double real_sell_amount;
		/// <summary>
		/// 当日卖出成交数量
		/// </summary>
		public double RealSellAmount
		{
			get { return real_sell_amount; }
			set { real_sell_amount = value; RaisePropertyChanged(() => RealSellAmount); }
		}
        /// <summary>
        /// CostPrice, LastPrice, MarketValue and IncomeBalance are independent. For example, 1000
        /// shares at a last price of 10.5 does not set MarketValue to 10500 here; the caller must
        /// assign it.
        /// </summary>
        private double cost_price;
		/// <summary>
		/// 买入成本价
		/// </summary>
		public double CostPrice
		{
			get { return cost_price; }
			set { cost_price = value; RaisePropertyChanged(() => CostPrice); }
		}
        /// <summary>
        /// An int that is 0 whenever no value has been assigned.
        /// </summary>
        private int store_unit;
		/// <summary>
		/// 可存储单位
		/// </summary>
		public int StoreUnit
		{
			get { return store_unit; }
			set { store_unit = value; RaisePropertyChanged(() => StoreUnit); }
		}
        private double market_value;
		/// <summary>
		/// 市值
		/// </summary>
		public double MarketValue
		{
			get { return market_value; }
			set { market_value = value; RaisePropertyChanged(() => MarketValue); }
		}
        private double income_balance;
		/// <summary>
		/// 浮动盈亏
		/// </summary>
		public double IncomeBalance
		{
			get { return income_balance; }
			set { income_balance = value; RaisePropertyChanged(() => IncomeBalance); }
		}
        /// <summary>
        /// Accumulated fee total. Nothing here subtracts it from IncomeBalance or NetBalance.
        /// </summary>
        private double bfare_balance;
		/// <summary>
		/// 累计手续费
		/// </summary>
		public double BfareBalance
		{
			get { return bfare_balance; }
			set { bfare_balance = value; RaisePropertyChanged(() => BfareBalance); }
		}
        private double net_balance;
		/// <summary>
		/// 净值
		/// </summary>
		public double NetBalance
		{
			get { return net_balance; }
			set { net_balance = value; RaisePropertyChanged(() => NetBalance); }
		}
        /// <summary>
        /// Like StopplateFlag, a single char that is '\0' until assigned.
        /// </summary>
        private char stkcode_status;
		/// <summary>
		/// 证券状态标志
		/// </summary>
		public char StkcodeStatus
		{
			get { return stkcode_status; }
			set { stkcode_status = value; RaisePropertyChanged(() => StkcodeStatus); }
		}
        /// <summary>
        /// Changing LastPrice raises only its own notification. Bound views showing MarketValue or
        /// IncomeBalance are not told to refresh.
        /// </summary>
        private double last_price;
		/// <summary>
		/// 最新价
		/// </summary>
		public double LastPrice
		{
			get { return last_price; }
			set { last_price = value; RaisePropertyChanged(() => LastPrice); }
		}
		#endregion
    }
}
