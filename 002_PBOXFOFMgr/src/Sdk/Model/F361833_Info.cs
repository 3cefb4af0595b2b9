/*
 * Holds one holding record (an account's position in one security, with quantities, prices, cost,
 * market value and profit figures) as bindable properties. Each property is backed by a private
 * field. Its setter stores the value and then calls RaisePropertyChanged from the ObservableObject
 * base, passing a lambda that names the property. No property computes, validates or updates
 * another, so callers fill each field and own any consistency between them.
 */
using HSUCF.WPF.Core;
using System.Xml.Serialization;

namespace PBOX.FOFMgr.Sdk.Model
{
    /// <summary>
    /// Deriving from ObservableObject supplies RaisePropertyChanged, which every setter below
    /// calls, so changing the base class means rewriting each setter.
    /// </summary>
    public class F361833_Info : ObservableObject 
    {
        #region 属性
        /// <summary>
        /// Stored as a plain int with no date type or range check, so any integer is accepted. It
        /// stays 0 until the setter is called.
        /// </summary>
        private int init_date;

        /// <summary>
        /// 成立日
        /// </summary>
        public int InitDate
        {
            get { return init_date; }
            set 
            {                
                // The field is written before the notification, so a handler that reads InitDate
                // during the event already sees the new value. Every setter in the class keeps
                // this order.
                init_date = value;
                // Setters compare nothing, so assigning the same value again still raises a change
                // notification.
                RaisePropertyChanged(() => InitDate);
            }
        }
        /// <summary>
        /// Strings start as null, not empty, because the constructor sets nothing. Bindings and
        /// callers see null until a value is assigned.
        /// </summary>
        private string ptinvest_account;

        /// <summary>
        /// 产品账户
        /// </summary>
        public string PtinvestAccount
        {
            get { return ptinvest_account; }
            set 
            {                
                ptinvest_account = value;
                RaisePropertyChanged(() => PtinvestAccount);
            }
        }
        private string client_name_p;

        /// <summary>
        /// 客户名称（产品名称）
        /// </summary>
        public string ClientNameP
        {
            get { return client_name_p; }
            set 
            {                
                client_name_p = value;
                RaisePropertyChanged(() => ClientNameP);
            }
        }
        private string branch_name_t;

        /// <summary>
        /// 交易网点名称
        /// </summary>
        public string BranchNameT
        {
            get { return branch_name_t; }
            set 
            {                
                branch_name_t = value;
                RaisePropertyChanged(() => BranchNameT);
            }
        }
        private string stock_type;

        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            set 
            {                
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }
        private string stock_code;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set 
            {                
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }
        private string stock_name;

        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return stock_name; }
            set 
            {                
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }
        /// <summary>
        /// This value and CurrentAmount are stored independently, and neither setter reads or
        /// updates the other.
        /// </summary>
        private double current_amount_r;

        /// <summary>
        /// 当前持有量-实际
        /// </summary>
        public double CurrentAmountR
        {
            get { return current_amount_r; }
            set 
            {                
                current_amount_r = value;
                RaisePropertyChanged(() => CurrentAmountR);
            }
        }
        private double current_amount;

        /// <summary>
        /// 当前持有量
        /// </summary>
        public double CurrentAmount
        {
            get { return current_amount; }
            set 
            {                
                current_amount = value;
                RaisePropertyChanged(() => CurrentAmount);
            }
        }
        /// <summary>
        /// The class does not require EnableAmount plus FrozenAmount to equal CurrentAmount. For
        /// example, CurrentAmount 1000, EnableAmount 600 and FrozenAmount 300 are stored exactly as
        /// given.
        /// </summary>
        private double enable_amount;

        /// <summary>
        /// 可用量
        /// </summary>
        public double EnableAmount
        {
            get { return enable_amount; }
            set 
            {                
                enable_amount = value;
                RaisePropertyChanged(() => EnableAmount);
            }
        }
        private double frozen_amount;

        /// <summary>
        /// 冻结量
        /// </summary>
        public double FrozenAmount
        {
            get { return frozen_amount; }
            set 
            {                
                frozen_amount = value;
                RaisePropertyChanged(() => FrozenAmount);
            }
        }
        /// <summary>
        /// Prices and amounts are double, so decimal inputs may carry binary rounding, and negative
        /// or NaN values pass through unchanged.
        /// </summary>
        private double cost_price;

        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice
        {
            get { return cost_price; }
            set 
            {                
                cost_price = value;
                RaisePropertyChanged(() => CostPrice);
            }
        }
        private double last_price;

        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get { return last_price; }
            set 
            {                
                last_price = value;
                RaisePropertyChanged(() => LastPrice);
            }
        }
        private double cost_balance;

        /// <summary>
        /// 成本金额
        /// </summary>
        public double CostBalance
        {
            get { return cost_balance; }
            set 
            {                
                cost_balance = value;
                RaisePropertyChanged(() => CostBalance);
            }
        }
        /// <summary>
        /// MarketValue is not derived here from LastPrice and an amount. With LastPrice 10.5 and
        /// CurrentAmount 200 it does not become 2100; it holds whatever the caller last assigned.
        /// </summary>
        private double market_value;

        /// <summary>
        /// 市值
        /// </summary>
        public double MarketValue
        {
            get { return market_value; }
            set 
            {                
                market_value = value;
                RaisePropertyChanged(() => MarketValue);
            }
        }
        private double float_income;

        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double FloatIncome
        {
            get { return float_income; }
            set 
            {                
                float_income = value;
                RaisePropertyChanged(() => FloatIncome);
            }
        }
        private double real_income;

        /// <summary>
        /// 实现盈亏
        /// </summary>
        public double RealIncome
        {
            get { return real_income; }
            set 
            {                
                real_income = value;
                RaisePropertyChanged(() => RealIncome);
            }
        }
        /// <summary>
        /// IncomeSum is likewise stored as given and is not recomputed when FloatIncome or
        /// RealIncome changes.
        /// </summary>
        private double income_sum;

        /// <summary>
        /// 总盈亏
        /// </summary>
        public double IncomeSum
        {
            get { return income_sum; }
            set 
            {                
                income_sum = value;
                RaisePropertyChanged(() => IncomeSum);
            }
        }
        /// <summary>
        /// Held as free text, and no set of allowed values is enforced here.
        /// </summary>
        private string exchange_type;

        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set 
            {                
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        /// <summary>
        /// The in-transit amounts and the day's traded amounts are separate fields. Changing one
        /// raises a notification only for its own property.
        /// </summary>
        private double uncome_buy_amount;

        /// <summary>
        /// 在途买入
        /// </summary>
        public double UncomeBuyAmount
        {
            get { return uncome_buy_amount; }
            set 
            {                
                uncome_buy_amount = value;
                RaisePropertyChanged(() => UncomeBuyAmount);
            }
        }
        private double uncome_sell_amount;

        /// <summary>
        /// 在途卖出
        /// </summary>
        public double UncomeSellAmount
        {
            get { return uncome_sell_amount; }
            set 
            {                
                uncome_sell_amount = value;
                RaisePropertyChanged(() => UncomeSellAmount);
            }
        }
        private double sum_buy_amount;

        /// <summary>
        /// 当日成交买入
        /// </summary>
        public double SumBuyAmount
        {
            get { return sum_buy_amount; }
            set 
            {                
                sum_buy_amount = value;
                RaisePropertyChanged(() => SumBuyAmount);
            }
        }
        private double sum_sell_amount;

        /// <summary>
        /// 当日成交卖出
        /// </summary>
        public double SumSellAmount
        {
            get { return sum_sell_amount; }
            set 
            {                
                sum_sell_amount = value;
                RaisePropertyChanged(() => SumSellAmount);
            }
        }
        private double sum_sell_balance;

        /// <summary>
        /// 当日成交卖出金额
        /// </summary>
        public double SumSellBalance
        {
            get { return sum_sell_balance; }
            set 
            {                
                sum_sell_balance = value;
                RaisePropertyChanged(() => SumSellBalance);
            }
        }
        /// <summary>
        /// Kept as an opaque string that nothing in this class parses or builds.
        /// </summary>
        private string position_str;

        /// <summary>
        /// 定位串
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
        /// <summary>
        /// A char defaults to '\0', so an unset status reads as the null character.
        /// </summary>
        private char stkcode_status;

        /// <summary>
        /// 证券状态
        /// </summary>
        public char StkcodeStatus
        {
            get { return stkcode_status; }
            set 
            {                
                stkcode_status = value;
                RaisePropertyChanged(() => StkcodeStatus);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// The empty constructor leaves every field at its default (0, 0.0, null or '\0') until
        /// set.
        /// </summary>
        public F361833_Info()
        {
        }
        #endregion
    }
}
