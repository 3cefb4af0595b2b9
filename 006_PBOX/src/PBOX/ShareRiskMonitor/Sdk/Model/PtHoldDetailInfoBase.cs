/*
 * Bindable model of a holding-detail row: each private field backs one public property, whose
 * setter stores the value and then raises a property-changed notification through
 * RaisePropertyChanged. Quantities and balances are doubles, branch and order numbers are ints,
 * and codes, names and types are strings. Nothing here loads, validates or computes values;
 * callers assign properties and bound views pick up each change.
 */
using PBOX.ShareRiskMonitor.Common;
using PBOX.ShareRiskMonitor.Common.Sdk.Response;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

#region


#endregion

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// Relies on PageBase for the RaisePropertyChanged overload that takes a property lambda. The
    /// lambda is checked by the compiler, so renaming a property without updating its notification
    /// fails to build.
    /// </summary>
    public class PtHoldDetailInfoBase : PageBase
    {
        /// <summary>
        /// Backing fields are spelled like the packet keys read in F6111000_Response, such as
        /// branch_no, exchange_type, stock_code and money_type, though this class does no parsing
        /// of its own.
        /// </summary>
        private int branch_no;

        /// <summary>
        /// Amount and balance fields are double, so fractional quantities are kept but values are
        /// not exact decimals. For example, 0.1 plus 0.2 is not stored as exactly 0.3.
        /// </summary>
        private double cost_price;

        private double correct_amount;

        private double current_amount;

        private double enable_amount;

        /// <summary>
        /// String fields start as null and accept null or empty values, and no setter trims or
        /// checks them.
        /// </summary>
        private string exchange_type;

        private double frozen_amount;

        private string money_type;

        private int order_no;

        private double real_buy_amount;

        private double real_buy_balance;

        private double real_sell_amount;

        private double real_sell_balance;

        private double entrust_sell_amount;

        private double sum_buy_amount;

        private double sum_buy_balance;

        private double sum_sell_amount;

        private double sum_sell_balance;

        private string stock_code;

        private string stock_name;

        private string stock_type;

        private double uncome_buy_amount;

        private double uncome_sell_amount;

        private double unfrozen_amount;

        public int BranchNo
        {
            get { return branch_no; }
            // Setters compare nothing before notifying, so assigning the same value again still
            // raises the event. A refresh that rewrites every property raises one notification per
            // property.
            set
            {
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }

        public double CostPrice
        {
            get { return cost_price; }
            set
            {
                cost_price = value;
                RaisePropertyChanged(() => CostPrice);
            }
        }

        public double CorrectAmount
        {
            get { return correct_amount; }
            set
            {
                correct_amount = value;
                RaisePropertyChanged(() => CorrectAmount);
            }
        }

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
        /// Nothing here ties EnableAmount to CurrentAmount, FrozenAmount or UnfrozenAmount; each is
        /// set on its own and notifies on its own.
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

        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        public double FrozenAmount
        {
            get { return frozen_amount; }
            set
            {
                frozen_amount = value;
                RaisePropertyChanged(() => FrozenAmount);
            }
        }

        public string MoneyType
        {
            get { return money_type; }
            set
            {
                money_type = value;
                RaisePropertyChanged(() => MoneyType);
            }
        }

        /// <summary>
        /// OrderNo is an int, so values above 2147483647 cannot be held, and the same range applies
        /// to BranchNo.
        /// </summary>
        public int OrderNo
        {
            get { return order_no; }
            set
            {
                order_no = value;
                RaisePropertyChanged(() => OrderNo);
            }
        }

        public double RealBuyAmount
        {
            get { return real_buy_amount; }
            set
            {
                real_buy_amount = value;
                RaisePropertyChanged(() => RealBuyAmount);
            }
        }

        public double RealBuyBalance
        {
            get { return real_buy_balance; }
            set
            {
                real_buy_balance = value;
                RaisePropertyChanged(() => RealBuyBalance);
            }
        }

        public double RealSellAmount
        {
            get { return real_sell_amount; }
            set
            {
                real_sell_amount = value;
                RaisePropertyChanged(() => RealSellAmount);
            }
        }

        public double RealSellBalance
        {
            get { return real_sell_balance; }
            set
            {
                real_sell_balance = value;
                RaisePropertyChanged(() => RealSellBalance);
            }
        }

        /// <summary>
        /// EntrustSellAmount sits among the Real and Sum figures but, like them, is a plain stored
        /// value with no link to the others.
        /// </summary>
        public double EntrustSellAmount
        {
            get { return entrust_sell_amount; }
            set
            {
                entrust_sell_amount = value;
                RaisePropertyChanged(() => EntrustSellAmount);
            }
        }

        public double SumBuyAmount
        {
            get { return sum_buy_amount; }
            set
            {
                sum_buy_amount = value;
                RaisePropertyChanged(() => SumBuyAmount);
            }
        }

        public double SumBuyBalance
        {
            get { return sum_buy_balance; }
            set
            {
                sum_buy_balance = value;
                RaisePropertyChanged(() => SumBuyBalance);
            }
        }

        public double SumSellAmount
        {
            get { return sum_sell_amount; }
            set
            {
                sum_sell_amount = value;
                RaisePropertyChanged(() => SumSellAmount);
            }
        }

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
        /// StockCode and ExchangeType are independent strings, and changing one raises only its own
        /// notification. A view keyed on both therefore sees two separate updates.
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

        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        public string StockType
        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }

        public double UncomeBuyAmount
        {
            get { return uncome_buy_amount; }
            set
            {
                uncome_buy_amount = value;
                RaisePropertyChanged(() => UncomeBuyAmount);
            }
        }

        public double UncomeSellAmount
        {
            get { return uncome_sell_amount; }
            set
            {
                uncome_sell_amount = value;
                RaisePropertyChanged(() => UncomeSellAmount);
            }
        }

        /// <summary>
        /// A new field added to this class needs the same pattern of backing field, store, then
        /// RaisePropertyChanged with its own lambda, or bindings to it will not refresh.
        /// </summary>
        public double UnfrozenAmount
        {
            get { return unfrozen_amount; }
            set
            {
                unfrozen_amount = value;
                RaisePropertyChanged(() => UnfrozenAmount);
            }
        }
    }
}
