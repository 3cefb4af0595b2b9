/*
 * Holds one order record as a flat set of mutable values, each kept in a private field and exposed
 * through a public property. Each setter writes its field and then calls RaisePropertyChanged from
 * the ObservableObject base, passing a lambda that names that same property. Nothing here
 * computes, validates or links values, so callers fill an instance one property at a time and each
 * assignment produces its own notification. There is no constructor, so a new instance starts with
 * language defaults: 0 for int, 0.0 for double, '\0' for char and null for string.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    /// <summary>
    /// Every member follows the same pattern. Adding one means a private field plus a property
    /// whose setter assigns the field and then raises with a lambda pointing at the new property
    /// itself. A lambda copied from a neighbour and left unchanged would announce the wrong
    /// property name.
    /// </summary>
    public class Entrust_Info : ObservableObject
    {
        /// <summary>
        /// Dates and times are plain int fields with no parsing or range checks. Zero, negative or
        /// out-of-range numbers are stored as given.
        /// </summary>
        private int init_date;

        /// <summary>
        /// EntrustNo and OrigEntrustNo are separate ints. Nothing in this class ties one to the
        /// other or checks that either is nonzero or unique.
        /// </summary>
        private int entrust_no;

        private int curr_date;

        private int curr_time;

        /// <summary>
        /// String fields start as null, not as empty strings. Setters store null, empty or padded
        /// text unchanged, so readers of these properties must handle null.
        /// </summary>
        private string exchange_type;

        private string stock_code;

        private string stock_type;

        private string money_type;

        /// <summary>
        /// Char fields hold single-character codes with a default of '\0'. A reader cannot tell an
        /// unset field from one that was explicitly set to '\0'.
        /// </summary>
        private char entrust_bs;

        /// <summary>
        /// Quantities and prices are double, which is binary floating point. For example, 0.1 + 0.2
        /// evaluates to 0.30000000000000004, so sums built from these fields may not match decimal
        /// figures exactly.
        /// </summary>
        private double entrust_amount;

        private double entrust_price;

        private char entrust_type;

        private string pt_entrust_prop;

        private int report_time;

        /// <summary>
        /// BusinessAmount, BusinessPrice and BusinessBalance sit side by side but are not derived
        /// from one another. Setting an amount of 100 and a price of 2.5 leaves BusinessBalance at
        /// its old value, 0.0 on a new instance, until it is set as well.
        /// </summary>
        private double business_amount;

        private double withdraw_amount;

        private double business_price;

        private double business_balance;

        /// <summary>
        /// ClearBalance and PrevBalance are independent stores. Changing either one raises a
        /// notification only for itself, never for the business figures above.
        /// </summary>
        private double clear_balance;

        private double prev_balance;

        private string stock_name;

        private string position_str;

        private char entrust_status;

        private string prod_account;

        private string prod_code;

        private int feedback_time;

        private char hedge_type;

        private string futucode_type;

        private string melvinex_code;

        private int orig_entrust_no;

        private char futures_direction;

        private char forcedrop_reason;

        private char volume_condition;

        private char time_condition;

        /// <summary>
        /// The margin and fare fields come in plain and Curr pairs, and each has its own field and
        /// property. Updating EntrustMargin leaves CurrEntrustMargin untouched, and listeners hear
        /// only about EntrustMargin.
        /// </summary>
        private double entrust_margin;

        private double entrust_fare;

        private double exch_entrust_margin;

        private double curr_entrust_margin;

        private double curr_entrust_fare;

        private double curr_exch_entrust_margin;

        private double melvinex_entrust_price;

        private string melvinex_name;

        private string second_code;

        /// <summary>
        /// ArbitlegCount is stored apart from ArbitCode and SecondCode. No rule here keeps the
        /// count consistent with those strings, and a negative count is accepted.
        /// </summary>
        private int arbitleg_count;

        private string arbit_code;

        /// <summary>
        /// CancelAmount is separate from WithdrawAmount and EntrustAmount. No relation such as one
        /// amount not exceeding another is enforced.
        /// </summary>
        private double cancel_amount;

        public int InitDate
        {
            get
            {
                return this.init_date;
            }
            // The setter does not compare against the current value. Assigning the same number
            // again still calls RaisePropertyChanged.
            set
            {
                // The field is written before the notification call, so a listener that reads
                // InitDate during the notification sees the new value. Swapping the two lines
                // would hand listeners the old one.
                this.init_date = value;
                // The property is referred to through a lambda rather than a string literal. The
                // compiler checks the reference, and a rename of the property carries into it.
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
        public int EntrustNo
        {
            get
            {
                return this.entrust_no;
            }
            set
            {
                this.entrust_no = value;
                // Setting EntrustNo notifies only EntrustNo. A change here does not re-announce
                // OrigEntrustNo or any other identifying field.
                this.RaisePropertyChanged(() => this.EntrustNo);
            }
        }
        public int CurrDate
        {
            get
            {
                return this.curr_date;
            }
            set
            {
                this.curr_date = value;
                this.RaisePropertyChanged(() => this.CurrDate);
            }
        }
        public int CurrTime
        {
            get
            {
                return this.curr_time;
            }
            set
            {
                // CurrTime and CurrDate are set separately, so a listener reacting to one may read
                // the other before the caller has updated it.
                this.curr_time = value;
                this.RaisePropertyChanged(() => this.CurrTime);
            }
        }
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        public string StockCode
        {
            get
            {
                return this.stock_code;
            }
            set
            {
                this.stock_code = value;
                // StockCode, StockName and ExchangeType are independent strings. Changing the code
                // does not clear or refresh the name.
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }
        public string StockType
        {
            get
            {
                return this.stock_type;
            }
            set
            {
                this.stock_type = value;
                this.RaisePropertyChanged(() => this.StockType);
            }
        }
        public string MoneyType
        {
            get
            {
                return this.money_type;
            }
            set
            {
                this.money_type = value;
                this.RaisePropertyChanged(() => this.MoneyType);
            }
        }
        public char EntrustBs
        {
            get
            {
                return this.entrust_bs;
            }
            set
            {
                // EntrustBs accepts any char. The class assigns no meaning to particular
                // characters and rejects none.
                this.entrust_bs = value;
                this.RaisePropertyChanged(() => this.EntrustBs);
            }
        }
        public double EntrustAmount
        {
            get
            {
                return this.entrust_amount;
            }
            set
            {
                // EntrustAmount is a double, so fractional amounts such as 0.5 are stored as
                // given, and so are negative ones.
                this.entrust_amount = value;
                this.RaisePropertyChanged(() => this.EntrustAmount);
            }
        }
        public double EntrustPrice
        {
            get
            {
                return this.entrust_price;
            }
            set
            {
                this.entrust_price = value;
                this.RaisePropertyChanged(() => this.EntrustPrice);
            }
        }
        public char EntrustType
        {
            get
            {
                return this.entrust_type;
            }
            set
            {
                this.entrust_type = value;
                this.RaisePropertyChanged(() => this.EntrustType);
            }
        }
        public string PtEntrustProp
        {
            get
            {
                return this.pt_entrust_prop;
            }
            set
            {
                this.pt_entrust_prop = value;
                this.RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }
        public int ReportTime
        {
            get
            {
                return this.report_time;
            }
            set
            {
                this.report_time = value;
                // ReportTime is an int like the other times, with no link to FeedbackTime or
                // CurrTime and no ordering check between them.
                this.RaisePropertyChanged(() => this.ReportTime);
            }
        }
        public double BusinessAmount
        {
            get
            {
                return this.business_amount;
            }
            set
            {
                this.business_amount = value;
                // Setting BusinessAmount does not raise a notification for BusinessBalance, so a
                // bound balance display changes only when BusinessBalance itself is assigned.
                this.RaisePropertyChanged(() => this.BusinessAmount);
            }
        }
        public double WithdrawAmount
        {
            get
            {
                return this.withdraw_amount;
            }
            set
            {
                this.withdraw_amount = value;
                this.RaisePropertyChanged(() => this.WithdrawAmount);
            }
        }
        public double BusinessPrice
        {
            get
            {
                return this.business_price;
            }
            set
            {
                this.business_price = value;
                this.RaisePropertyChanged(() => this.BusinessPrice);
            }
        }
        public double BusinessBalance
        {
            get
            {
                return this.business_balance;
            }
            set
            {
                this.business_balance = value;
                // BusinessBalance keeps whatever the caller supplies. It is not recalculated when
                // BusinessAmount or BusinessPrice changes.
                this.RaisePropertyChanged(() => this.BusinessBalance);
            }
        }
        public double ClearBalance
        {
            get
            {
                return this.clear_balance;
            }
            set
            {
                this.clear_balance = value;
                this.RaisePropertyChanged(() => this.ClearBalance);
            }
        }
        public double PrevBalance
        {
            get
            {
                return this.prev_balance;
            }
            set
            {
                this.prev_balance = value;
                this.RaisePropertyChanged(() => this.PrevBalance);
            }
        }
        public string StockName
        {
            get
            {
                return this.stock_name;
            }
            set
            {
                this.stock_name = value;
                this.RaisePropertyChanged(() => this.StockName);
            }
        }
        public string PositionStr
        {
            get
            {
                return this.position_str;
            }
            set
            {
                this.position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }
        public char EntrustStatus
        {
            get
            {
                return this.entrust_status;
            }
            set
            {
                this.entrust_status = value;
                // EntrustStatus follows the char rule: the default is '\0', and any character is
                // stored and announced without a check.
                this.RaisePropertyChanged(() => this.EntrustStatus);
            }
        }
        public string ProdAccount
        {
            get
            {
                return this.prod_account;
            }
            set
            {
                this.prod_account = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }
        public string ProdCode
        {
            get
            {
                return this.prod_code;
            }
            set
            {
                this.prod_code = value;
                // ProdCode and ProdAccount are separate strings with no pairing enforced between
                // them.
                this.RaisePropertyChanged(() => this.ProdCode);
            }
        }
        public int FeedbackTime
        {
            get
            {
                return this.feedback_time;
            }
            set
            {
                this.feedback_time = value;
                this.RaisePropertyChanged(() => this.FeedbackTime);
            }
        }
        public char HedgeType
        {
            get
            {
                return this.hedge_type;
            }
            set
            {
                this.hedge_type = value;
                // HedgeType, FuturesDirection, VolumeCondition and TimeCondition are independent
                // char codes. No combination of them is checked here.
                this.RaisePropertyChanged(() => this.HedgeType);
            }
        }
        public string FutucodeType
        {
            get
            {
                return this.futucode_type;
            }
            set
            {
                this.futucode_type = value;
                this.RaisePropertyChanged(() => this.FutucodeType);
            }
        }
        public string MelvinexCode
        {
            get
            {
                return this.melvinex_code;
            }
            set
            {
                this.melvinex_code = value;
                this.RaisePropertyChanged(() => this.MelvinexCode);
            }
        }
        public int OrigEntrustNo
        {
            get
            {
                return this.orig_entrust_no;
            }
            set
            {
                this.orig_entrust_no = value;
                // OrigEntrustNo can equal EntrustNo or stay 0; the setter accepts either without
                // comment.
                this.RaisePropertyChanged(() => this.OrigEntrustNo);
            }
        }
        public char FuturesDirection
        {
            get
            {
                return this.futures_direction;
            }
            set
            {
                this.futures_direction = value;
                this.RaisePropertyChanged(() => this.FuturesDirection);
            }
        }
        public char ForcedropReason
        {
            get
            {
                return this.forcedrop_reason;
            }
            set
            {
                this.forcedrop_reason = value;
                this.RaisePropertyChanged(() => this.ForcedropReason);
            }
        }
        public char VolumeCondition
        {
            get
            {
                return this.volume_condition;
            }
            set
            {
                this.volume_condition = value;
                this.RaisePropertyChanged(() => this.VolumeCondition);
            }
        }
        public char TimeCondition
        {
            get
            {
                return this.time_condition;
            }
            set
            {
                this.time_condition = value;
                this.RaisePropertyChanged(() => this.TimeCondition);
            }
        }
        public double EntrustMargin
        {
            get
            {
                return this.entrust_margin;
            }
            set
            {
                this.entrust_margin = value;
                // Each setter consists of two separate steps, a field write and a call. The class
                // itself takes no lock around them.
                this.RaisePropertyChanged(() => this.EntrustMargin);
            }
        }
        public double EntrustFare
        {
            get
            {
                return this.entrust_fare;
            }
            set
            {
                this.entrust_fare = value;
                this.RaisePropertyChanged(() => this.EntrustFare);
            }
        }
        public double ExchEntrustMargin
        {
            get
            {
                return this.exch_entrust_margin;
            }
            set
            {
                this.exch_entrust_margin = value;
                this.RaisePropertyChanged(() => this.ExchEntrustMargin);
            }
        }
        public double CurrEntrustMargin
        {
            get
            {
                return this.curr_entrust_margin;
            }
            set
            {
                this.curr_entrust_margin = value;
                // CurrEntrustMargin is written independently of EntrustMargin, so the two can hold
                // different numbers at the same time.
                this.RaisePropertyChanged(() => this.CurrEntrustMargin);
            }
        }
        public double CurrEntrustFare
        {
            get
            {
                return this.curr_entrust_fare;
            }
            set
            {
                this.curr_entrust_fare = value;
                this.RaisePropertyChanged(() => this.CurrEntrustFare);
            }
        }
        public double CurrExchEntrustMargin
        {
            get
            {
                return this.curr_exch_entrust_margin;
            }
            set
            {
                this.curr_exch_entrust_margin = value;
                this.RaisePropertyChanged(() => this.CurrExchEntrustMargin);
            }
        }
        public double MelvinexEntrustPrice
        {
            get
            {
                return this.melvinex_entrust_price;
            }
            set
            {
                this.melvinex_entrust_price = value;
                // MelvinexEntrustPrice is stored apart from EntrustPrice, and setting one leaves
                // the other unchanged.
                this.RaisePropertyChanged(() => this.MelvinexEntrustPrice);
            }
        }
        public string MelvinexName
        {
            get
            {
                return this.melvinex_name;
            }
            set
            {
                this.melvinex_name = value;
                this.RaisePropertyChanged(() => this.MelvinexName);
            }
        }
        public string SecondCode
        {
            get
            {
                return this.second_code;
            }
            set
            {
                this.second_code = value;
                this.RaisePropertyChanged(() => this.SecondCode);
            }
        }
        public int ArbitlegCount
        {
            get
            {
                return this.arbitleg_count;
            }
            set
            {
                this.arbitleg_count = value;
                // ArbitlegCount is an int, so setting it to 0 or a negative number raises the
                // notification just like any other value.
                this.RaisePropertyChanged(() => this.ArbitlegCount);
            }
        }
        public string ArbitCode
        {
            get
            {
                return this.arbit_code;
            }
            set
            {
                this.arbit_code = value;
                this.RaisePropertyChanged(() => this.ArbitCode);
            }
        }
        public double CancelAmount
        {
            get
            {
                return this.cancel_amount;
            }
            set
            {
                this.cancel_amount = value;
                // CancelAmount is the last property and follows the same assign-then-raise order
                // as all the others.
                this.RaisePropertyChanged(() => this.CancelAmount);
            }
        }
    }
}
