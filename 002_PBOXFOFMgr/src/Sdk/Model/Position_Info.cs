/*
 * Holds the data of one holding and of a holdings summary as bindable objects. Position_Info
 * carries the security, contract, amount, price and margin fields of one position, and
 * PositionTotal_Info carries a count, a total holding and a profit-and-loss figure, each with a
 * label caption attached. Every property follows one pattern: the getter returns a private backing
 * field, and the setter writes that field and then calls RaisePropertyChanged from
 * ObservableObject so listeners learn of the change. Neither class computes, validates or links
 * any value. Numbers and codes are stored exactly as assigned, so any consistency between related
 * fields is left to the code that fills them.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using PBOX.Domain.Models.Attributies;
using HSUCF.Communication;
namespace PBOX.FOFMgr.Sdk.Model
{
    /// <summary>
    /// 持仓合计
    /// </summary>
    public class PositionTotal_Info  : ObservableObject
    {
        /// <summary>
        /// Starts at 0 until assigned. The class never derives it from a list of holdings, so it
        /// only matches a set of Position_Info objects if the code that fills it keeps them in
        /// step.
        /// </summary>
        private Int32 count;
        /// <summary>
        /// 数量
        /// </summary>
        [LabelItemAttribute("数量：")]
        public Int32 Count
        {
            // NoInlining tells the JIT to keep this accessor as its own call rather than folding
            // its body into callers. Every getter and setter in both classes carries the same
            // attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.count;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The field is written before the notification is raised, so a handler that reads
                // Count back during the change event already sees the new value.
                this.count=value;
                // The lambda names the property through the member itself rather than a string
                // literal, so a rename of Count also updates this notification. The type argument
                // must match the property type for the lambda to compile.
                this.RaisePropertyChanged<Int32>(() => this.Count);
            }
        }
        /// <summary>
        /// Stored as a double, so money values held here are binary floating point, and exact
        /// equality tests between two totals can fail on rounding.
        /// </summary>
        private Double total_hold_amount;
        /// <summary>
        /// 总持仓
        /// </summary>
        [LabelItemAttribute("总持仓：")]
        public Double TotalHoldAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.total_hold_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // There is no comparison with the old value, so assigning the same total again
                // still raises a change notification to every listener.
                this.total_hold_amount=value;
                this.RaisePropertyChanged<Double>(() => this.TotalHoldAmount);
            }
        }
        /// <summary>
        /// No range check is made, so a loss can be stored as a negative number and is kept as
        /// given.
        /// </summary>
        private Double income_balance;
        /// <summary>
        /// 盈亏金额
        /// </summary>
        [LabelItemAttribute("盈亏金额：")]
        public Double IncomeBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.income_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.income_balance=value;
                this.RaisePropertyChanged<Double>(() => this.IncomeBalance);
            }
        }

    }
    /// <summary>
    /// 持仓信息
    /// </summary>
    public class Position_Info : ObservableObject
    {
        /// <summary>
        /// Unlike the other members, this property has no doc comment and no label. The string is
        /// null until set, and nothing here parses or formats it.
        /// </summary>
        private String position_str;
        public String PositionStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.position_str;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stored as passed, including null or an empty string. The notification that
                // follows is raised in both cases.
                this.position_str=value;
                this.RaisePropertyChanged<String>(() => this.PositionStr);
            }
        }
        /// <summary>
        /// Null until assigned. No trimming or format check is done, so lookups that match on this
        /// account must use the exact text that was stored.
        /// </summary>
        private String prod_account;
        /// <summary>
        /// 产品账户
        /// </summary>
        public String ProdAccount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.prod_account;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.prod_account=value;
                this.RaisePropertyChanged<String>(() => this.ProdAccount);
            }
        }
        /// <summary>
        /// Like the other string fields, this stays null on a new object until a value is assigned.
        /// </summary>
        private String prod_code;
        /// <summary>
        /// 产品代码
        /// </summary>
        public String ProdCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.prod_code;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.prod_code=value;
                this.RaisePropertyChanged<String>(() => this.ProdCode);
            }
        }
        /// <summary>
        /// Read together with ExchangeType and MelvinexCode. The class itself never combines them
        /// into a key.
        /// </summary>
        private String stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public String StockCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.stock_code;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stock_code=value;
                this.RaisePropertyChanged<String>(() => this.StockCode);
            }
        }
        /// <summary>
        /// Kept as a free string rather than an enum, so any value is accepted without a check.
        /// </summary>
        private String exchange_type;
        /// <summary>
        /// 交易所类别
        /// </summary>
        public String ExchangeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.exchange_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.exchange_type=value;
                this.RaisePropertyChanged<String>(() => this.ExchangeType);
            }
        }
        /// <summary>
        /// Same free-string storage as ExchangeType. No default currency is filled in, so an unset
        /// value reads as null.
        /// </summary>
        private String money_type;
        /// <summary>
        /// 货币种类
        /// </summary>
        public String MoneyType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.money_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.money_type=value;
                this.RaisePropertyChanged<String>(() => this.MoneyType);
            }
        }
        /// <summary>
        /// Stored separately from FutucodeType. Nothing here ties a security type to a contract
        /// type.
        /// </summary>
        private String stock_type;
        /// <summary>
        /// 证券类别
        /// </summary>
        public String StockType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.stock_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stock_type=value;
                this.RaisePropertyChanged<String>(() => this.StockType);
            }
        }
        /// <summary>
        /// The amount fields that follow are set one by one. The class never derives EnableAmount
        /// from CurrentAmount, FrozenAmount or the in-transit amounts, so a change to one does not
        /// update the others.
        /// </summary>
        private Double current_amount;
        /// <summary>
        /// 股票余额
        /// </summary>
        public Double CurrentAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.current_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.current_amount=value;
                this.RaisePropertyChanged<Double>(() => this.CurrentAmount);
            }
        }
        /// <summary>
        /// Each amount defaults to 0.0 on a new object, so a field that was never filled cannot be
        /// told apart from a real zero.
        /// </summary>
        private Double uncome_buy_amount;
        /// <summary>
        /// 在途买入数量
        /// </summary>
        public Double UncomeBuyAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.uncome_buy_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Written directly with no sign check. A negative in-transit figure, if supplied,
                // is kept as is.
                this.uncome_buy_amount=value;
                this.RaisePropertyChanged<Double>(() => this.UncomeBuyAmount);
            }
        }
        private Double uncome_sell_amount;
        /// <summary>
        /// 在途卖出数量
        /// </summary>
        public Double UncomeSellAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.uncome_sell_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.uncome_sell_amount=value;
                this.RaisePropertyChanged<Double>(() => this.UncomeSellAmount);
            }
        }
        /// <summary>
        /// FrozenAmount and UnfrozenAmount are separate fields. Setting one leaves the other
        /// unchanged.
        /// </summary>
        private Double frozen_amount;
        /// <summary>
        /// 股票冻结
        /// </summary>
        public Double FrozenAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.frozen_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.frozen_amount=value;
                this.RaisePropertyChanged<Double>(() => this.FrozenAmount);
            }
        }
        private Double unfrozen_amount;
        /// <summary>
        /// 股票解冻余额
        /// </summary>
        public Double UnfrozenAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.unfrozen_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.unfrozen_amount=value;
                this.RaisePropertyChanged<Double>(() => this.UnfrozenAmount);
            }
        }
        /// <summary>
        /// A manual adjustment held apart from CurrentAmount. It is not added into any other field
        /// here.
        /// </summary>
        private Double correct_amount;
        /// <summary>
        /// 手工调整余额
        /// </summary>
        public Double CorrectAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.correct_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.correct_amount=value;
                this.RaisePropertyChanged<Double>(() => this.CorrectAmount);
            }
        }
        /// <summary>
        /// Not computed in this class. For example, with CurrentAmount 1000 and FrozenAmount 200,
        /// EnableAmount stays 0 until the code that fills the object sets it.
        /// </summary>
        private Double enable_amount;
        /// <summary>
        /// 证券可用
        /// </summary>
        public Double EnableAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.enable_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.enable_amount=value;
                this.RaisePropertyChanged<Double>(() => this.EnableAmount);
            }
        }
        /// <summary>
        /// Amount fields hold quantities and the matching Balance fields hold money. Each pair is
        /// set separately, and no price is derived from them here.
        /// </summary>
        private Double real_buy_amount;
        /// <summary>
        /// 当日总买入余额
        /// </summary>
        public Double RealBuyAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.real_buy_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.real_buy_amount=value;
                this.RaisePropertyChanged<Double>(() => this.RealBuyAmount);
            }
        }
        /// <summary>
        /// Paired with RealBuyAmount but never checked against it. A balance can be set while the
        /// amount is still 0.
        /// </summary>
        private Double real_buy_balance;
        /// <summary>
        /// 票证买入金额
        /// </summary>
        public Double RealBuyBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.real_buy_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.real_buy_balance=value;
                this.RaisePropertyChanged<Double>(() => this.RealBuyBalance);
            }
        }
        /// <summary>
        /// Same quantity-and-money split as the buy side, using RealSellBalance for the money.
        /// </summary>
        private Double real_sell_amount;
        /// <summary>
        /// 当日总卖出余额
        /// </summary>
        public Double RealSellAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.real_sell_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.real_sell_amount=value;
                this.RaisePropertyChanged<Double>(() => this.RealSellAmount);
            }
        }
        private Double real_sell_balance;
        /// <summary>
        /// 票证卖出金额
        /// </summary>
        public Double RealSellBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.real_sell_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.real_sell_balance=value;
                this.RaisePropertyChanged<Double>(() => this.RealSellBalance);
            }
        }
        /// <summary>
        /// Entrusted sell quantity, kept apart from RealSellAmount. No relation between the two is
        /// enforced.
        /// </summary>
        private Double entrust_sell_amount;
        /// <summary>
        /// 当日总委托卖出余额
        /// </summary>
        public Double EntrustSellAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.entrust_sell_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.entrust_sell_amount=value;
                this.RaisePropertyChanged<Double>(() => this.EntrustSellAmount);
            }
        }
        /// <summary>
        /// The four cumulative Sum fields are stored independently, and none of them is updated
        /// when the daily Real fields change.
        /// </summary>
        private Double sum_buy_amount;
        /// <summary>
        /// 自起始买入数量
        /// </summary>
        public Double SumBuyAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.sum_buy_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sum_buy_amount=value;
                this.RaisePropertyChanged<Double>(() => this.SumBuyAmount);
            }
        }
        /// <summary>
        /// Dividing SumBuyBalance by SumBuyAmount is not done anywhere in this class. If that
        /// quotient is wanted, it must be computed by the caller, which should guard against a zero
        /// amount.
        /// </summary>
        private Double sum_buy_balance;
        /// <summary>
        /// 自起始买入金额
        /// </summary>
        public Double SumBuyBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.sum_buy_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sum_buy_balance=value;
                this.RaisePropertyChanged<Double>(() => this.SumBuyBalance);
            }
        }
        private Double sum_sell_amount;
        /// <summary>
        /// 自起始卖出数量
        /// </summary>
        public Double SumSellAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.sum_sell_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sum_sell_amount=value;
                this.RaisePropertyChanged<Double>(() => this.SumSellAmount);
            }
        }
        private Double sum_sell_balance;
        /// <summary>
        /// 自起始卖出金额
        /// </summary>
        public Double SumSellBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.sum_sell_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sum_sell_balance=value;
                this.RaisePropertyChanged<Double>(() => this.SumSellBalance);
            }
        }
        /// <summary>
        /// Stored as supplied rather than derived from the buy totals. For example, SumBuyBalance
        /// 5000 and SumBuyAmount 500 leave CostPrice untouched at whatever was last assigned.
        /// </summary>
        private Double cost_price;
        /// <summary>
        /// 成本价
        /// </summary>
        public Double CostPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.cost_price;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cost_price=value;
                this.RaisePropertyChanged<Double>(() => this.CostPrice);
            }
        }
        /// <summary>
        /// A plain integer with default 0. No conversion to or from a date type is done here, so
        /// the layout of the number is whatever the code that fills it uses.
        /// </summary>
        private Int32 init_date;
        /// <summary>
        /// 起始日期
        /// </summary>
        public Int32 InitDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.init_date;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.init_date=value;
                this.RaisePropertyChanged<Int32>(() => this.InitDate);
            }
        }
        /// <summary>
        /// The display name is independent of StockCode. Setting the code does not look up or clear
        /// the name.
        /// </summary>
        private String stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        public String StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.stock_name;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stock_name=value;
                this.RaisePropertyChanged<String>(() => this.StockName);
            }
        }
        /// <summary>
        /// MelvinexCode and StockCode are separate fields. For a given holding one of them may stay
        /// null, so lookups keyed on either must handle null.
        /// </summary>
        private String melvinex_code;
        /// <summary>
        /// 合约代码
        /// </summary>
        public String MelvinexCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.melvinex_code;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.melvinex_code=value;
                this.RaisePropertyChanged<String>(() => this.MelvinexCode);
            }
        }
        /// <summary>
        /// A free string like ExchangeType, with no check against a list of known contract types.
        /// </summary>
        private String futucode_type;
        /// <summary>
        /// 合约类别
        /// </summary>
        public String FutucodeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.futucode_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.futucode_type=value;
                this.RaisePropertyChanged<String>(() => this.FutucodeType);
            }
        }
        /// <summary>
        /// A Char field that is never assigned reads as the null character '\0'. Code that compares
        /// it against flag letters will see that value for an unset holding.
        /// </summary>
        private Char hedge_type;
        /// <summary>
        /// 投机套保标志
        /// </summary>
        public Char HedgeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.hedge_type;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.hedge_type=value;
                this.RaisePropertyChanged<Char>(() => this.HedgeType);
            }
        }
        /// <summary>
        /// Futures opening and closing average prices are held separately from CostPrice, which the
        /// stock fields use. Nothing copies one into the other.
        /// </summary>
        private Double melvinex_business_price;
        /// <summary>
        /// 期货开仓均价
        /// </summary>
        public Double MelvinexBusinessPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.melvinex_business_price;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.melvinex_business_price=value;
                this.RaisePropertyChanged<Double>(() => this.MelvinexBusinessPrice);
            }
        }
        private Double square_price;
        /// <summary>
        /// 期货平仓均价
        /// </summary>
        public Double SquarePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.square_price;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.square_price=value;
                this.RaisePropertyChanged<Double>(() => this.SquarePrice);
            }
        }
        /// <summary>
        /// The margin fields come in begin and current pairs, for both the internal and the
        /// exchange figures. Each of the four is assigned on its own.
        /// </summary>
        private Double begin_hold_margin;
        /// <summary>
        /// 最新起始保证金
        /// </summary>
        public Double BeginHoldMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.begin_hold_margin;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.begin_hold_margin=value;
                this.RaisePropertyChanged<Double>(() => this.BeginHoldMargin);
            }
        }
        private Double hold_margin;
        /// <summary>
        /// 保证金余额
        /// </summary>
        public Double HoldMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.hold_margin;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.hold_margin=value;
                this.RaisePropertyChanged<Double>(() => this.HoldMargin);
            }
        }
        /// <summary>
        /// The exchange margin is kept alongside HoldMargin and is never checked against it, so the
        /// two may differ.
        /// </summary>
        private Double begin_exch_hold_margin;
        /// <summary>
        /// 交易所最新起始保证金
        /// </summary>
        public Double BeginExchHoldMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.begin_exch_hold_margin;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.begin_exch_hold_margin=value;
                this.RaisePropertyChanged<Double>(() => this.BeginExchHoldMargin);
            }
        }
        private Double exch_hold_margin;
        /// <summary>
        /// 交易所保证金余额
        /// </summary>
        public Double ExchHoldMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.exch_hold_margin;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.exch_hold_margin=value;
                this.RaisePropertyChanged<Double>(() => this.ExchHoldMargin);
            }
        }
        /// <summary>
        /// Previous-day closing average price, kept apart from SquarePrice. A new day's value does
        /// not shift the old one into this field.
        /// </summary>
        private Double pre_square_price;
        /// <summary>
        /// 上日平仓均价
        /// </summary>
        public Double PreSquarePrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.pre_square_price;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pre_square_price=value;
                this.RaisePropertyChanged<Double>(() => this.PreSquarePrice);
            }
        }
        /// <summary>
        /// Another quantity field defaulting to 0.0, independent of CurrentAmount.
        /// </summary>
        private Double arbit_current_amount;
        /// <summary>
        /// 基金汇入份数
        /// </summary>
        public Double ArbitCurrentAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.arbit_current_amount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.arbit_current_amount=value;
                this.RaisePropertyChanged<Double>(() => this.ArbitCurrentAmount);
            }
        }
        /// <summary>
        /// Holds a money figure rather than a quantity. No link to OpenBalance-related amounts is
        /// kept here.
        /// </summary>
        private Double open_balance;
        /// <summary>
        /// 当日开仓持仓金额
        /// </summary>
        public Double OpenBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.open_balance;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.open_balance=value;
                this.RaisePropertyChanged<Double>(() => this.OpenBalance);
            }
        }
        /// <summary>
        /// Like HedgeType, an unset direction reads as '\0'. Any character is accepted, since no
        /// set of allowed flags is checked.
        /// </summary>
        private Char entrust_bs;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public Char EntrustBs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.entrust_bs;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.entrust_bs=value;
                this.RaisePropertyChanged<Char>(() => this.EntrustBs);
            }
        }
        /// <summary>
        /// Not computed here from any amount or total. Its scale, whether a fraction or a
        /// percentage, is whatever the assigning code uses.
        /// </summary>
        private Double hold_ratio;
        /// <summary>
        /// 持仓比例
        /// </summary>
        public Double HoldRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return this.hold_ratio;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // As with every setter in the file, the value is written first and the
                // notification is raised after it, with no equality check in between.
                this.hold_ratio=value;
                this.RaisePropertyChanged<Double>(() => this.HoldRatio);
            }
        }

    }
}
