/*
 * Holds one contract record as a bindable object. Each private field backs one public property,
 * and each setter stores the new value and then calls the inherited RaisePropertyChanged with a
 * lambda naming that property. No property validates, converts or derives anything: values go in
 * through the setters and come out of the getters exactly as given. Many properties carry a
 * LabelItem attribute with a caption and, for some, a DecimalDigits count, while the block from
 * CurrTime onward has none. Until they are set, strings read null and number or char fields read
 * zero.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    /// <summary>
    /// Gets RaisePropertyChanged from ObservableObject. The class declares no constructor, so a new
    /// instance starts with every field at its default value.
    /// </summary>
    public class F361593_Info : ObservableObject
    {
		/// <summary>
		/// Unlike most properties up to RepaidDate, BranchName has no LabelItem attribute.
		/// </summary>
		private string branch_name;
		public string BranchName
		{
			get { return branch_name; }
			// The field is assigned before the notification is raised, so a handler that reads the
			// getter during the event sees the new value. Notification fires on every assignment,
			// including one that writes the same value again, because no comparison is made first.
			set { branch_name = value; RaisePropertyChanged(() => BranchName); }
		}
		/// <summary>
		/// Dates here are plain ints with no parsing or range check in this class. An unset date
		/// reads 0.
		/// </summary>
		private int curr_date;
		[LabelItem("交易日期：")]
		public int CurrDate
		{
			get { return curr_date; }
			set { curr_date = value; RaisePropertyChanged(() => CurrDate); }
		}
		private string compact_id;
		[LabelItem("合约编号：")]
		public string CompactId
		{
			get { return compact_id; }
			set { compact_id = value; RaisePropertyChanged(() => CompactId); }
		}
		private double ret_end_date;
		/// <summary>
		/// Unlike the int-typed date properties, this date is held as a double, so code that binds
		/// or formats it receives a floating-point value.
		/// </summary>
		[LabelItem("归还截止日期：")]
		public double RetEndDate
		{
			get { return ret_end_date; }
			set { ret_end_date = value; RaisePropertyChanged(() => RetEndDate); }
		}
		private string exchange_type;
		[LabelItem("交易类别：")]
		public string ExchangeType
		{
			get { return exchange_type; }
			set { exchange_type = value; RaisePropertyChanged(() => ExchangeType); }
		}
		private string prod_code;
		[LabelItem("产品代码")]
		public string ProdCode
		{
			get { return prod_code; }
			set { prod_code = value; RaisePropertyChanged(() => ProdCode); }
		}
		private string prod_name;
		[LabelItem("产品名称")]
		public string ProdName
		{
			get { return prod_name; }
			set { prod_name = value; RaisePropertyChanged(() => ProdName); }
		}
		private string money_type;
		[LabelItem("币种类别：")]
		public string MoneyType
		{
			get { return money_type; }
			set { money_type = value; RaisePropertyChanged(() => MoneyType); }
		}
		private string stock_code;
		[LabelItem("证券代码：")]
		public string StockCode
		{
			get { return stock_code; }
			set { stock_code = value; RaisePropertyChanged(() => StockCode); }
		}
		private string stock_name;
		[LabelItem("证券名称：")]
		public string StockName
		{
			get { return stock_name; }
			set { stock_name = value; RaisePropertyChanged(() => StockName); }
		}
		private string stock_type;
		[LabelItem("证券类别：")]
		public string StockType
		{
			get { return stock_type; }
			set { stock_type = value; RaisePropertyChanged(() => StockType); }
		}
		private string compact_type;
		[LabelItem("合约类别：")]
		public string CompactType
		{
			get { return compact_type; }
			set { compact_type = value; RaisePropertyChanged(() => CompactType); }
		}
		private double entrust_price;
		/// <summary>
		/// DecimalDigits only records a digit count on the attribute. The setter keeps the double
		/// at full precision, so assigning 10.12345 stores 10.12345 whatever the count says. Prices
		/// here use 3 digits and amounts and balances use 2.
		/// </summary>
		[LabelItem("委托价格：", DecimalDigits = 3)]
		public double EntrustPrice
		{
			get { return entrust_price; }
			set { entrust_price = value; RaisePropertyChanged(() => EntrustPrice); }
		}
		private double entrust_amount;
		[LabelItem("委托数量：", DecimalDigits = 2)]
		public double EntrustAmount
		{
			get { return entrust_amount; }
			set { entrust_amount = value; RaisePropertyChanged(() => EntrustAmount); }
		}
		private double business_price;
		[LabelItem("成交价格：", DecimalDigits = 3)]
		public double BusinessPrice
		{
			get { return business_price; }
			set { business_price = value; RaisePropertyChanged(() => BusinessPrice); }
		}
		private double business_amount;
		[LabelItem("成交数量：", DecimalDigits = 2)]
		public double BusinessAmount
		{
			get { return business_amount; }
			set { business_amount = value; RaisePropertyChanged(() => BusinessAmount); }
		}
		/// <summary>
		/// The balance is stored on its own. Nothing here computes it from BusinessPrice times
		/// BusinessAmount, so callers must supply a consistent value.
		/// </summary>
		private double business_balance;
		[LabelItem("成交金额：", DecimalDigits = 2)]
		public double BusinessBalance
		{
			get { return business_balance; }
			set { business_balance = value; RaisePropertyChanged(() => BusinessBalance); }
		}
		private double used_bail_Balance;
		[LabelItem("已用保证金：", DecimalDigits = 2)]
		public double UsedBailBalance
		{
			get { return used_bail_Balance; }
			set { used_bail_Balance = value; RaisePropertyChanged(() => UsedBailBalance); }
		}
		/// <summary>
		/// The repaid balance and repaid amount are independent inputs. This class neither
		/// subtracts them from CompactBalance or CompactAmount nor checks that they stay within
		/// those totals.
		/// </summary>
		private double fin_return_balance;
		[LabelItem("融资已还金额：", DecimalDigits = 2)]
		public double FinReturnBalance
		{
			get { return fin_return_balance; }
			set { fin_return_balance = value; RaisePropertyChanged(() => FinReturnBalance); }
		}
		private double slo_return_amount;
		[LabelItem("融券已还数量：", DecimalDigits = 2)]
		public double SloReturnAmount
		{
			get { return slo_return_amount; }
			set { slo_return_amount = value; RaisePropertyChanged(() => SloReturnAmount); }
		}
		private double income_balance;
		[LabelItem("盈亏金额：", DecimalDigits = 2)]
		public double IncomeBalance
		{
			get { return income_balance; }
			set { income_balance = value; RaisePropertyChanged(() => IncomeBalance); }
		}
		private double compact_balance;
		[LabelItem("合约金额：", DecimalDigits = 2)]
		public double CompactBalance
		{
			get { return compact_balance; }
			set { compact_balance = value; RaisePropertyChanged(() => CompactBalance); }
		}
		private double compact_amount;
		[LabelItem("合约数量：", DecimalDigits = 2)]
		public double CompactAmount
		{
			get { return compact_amount; }
			set { compact_amount = value; RaisePropertyChanged(() => CompactAmount); }
		}
		private string compact_status;
		[LabelItem("合约状态：")]
		public string CompactStatus
		{
			get { return compact_status; }
			set { compact_status = value; RaisePropertyChanged(() => CompactStatus); }
		}
		/// <summary>
		/// From here, several money, rate and interest values are typed as string while still
		/// carrying DecimalDigits. The setter stores whatever text it receives, and no numeric
		/// conversion happens in this class.
		/// </summary>
		private string business_fare;
		[LabelItem("成交手续费金额：", DecimalDigits = 2)]
		public string BusinessFare
		{
			get { return business_fare; }
			set { business_fare = value; RaisePropertyChanged(() => BusinessFare); }
		}
		private string begin_compact_balance;
		[LabelItem("期初合约金额：", DecimalDigits = 2)]
		public string BeginCompactBalance
		{
			get { return begin_compact_balance; }
			set { begin_compact_balance = value; RaisePropertyChanged(() => BeginCompactBalance); }
		}
		private string begin_compact_amount;
		[LabelItem("期初合约数量：", DecimalDigits = 2)]

		public string BeginCompactAmount
		{
			get { return begin_compact_amount; }
			set { begin_compact_amount = value; RaisePropertyChanged(() => BeginCompactAmount); }
		}
		private string begin_compact_fare;
		[LabelItem("期初合约交易手续费：", DecimalDigits = 2)]
		public string BeginCompactFare
		{
			get { return begin_compact_fare; }
			set { begin_compact_fare = value; RaisePropertyChanged(() => BeginCompactFare); }
		}
		private string repaid_interest;
		[LabelItem("已还利息：", DecimalDigits = 2)]
		public string RepaidInterest
		{
			get { return repaid_interest; }
			set { repaid_interest = value; RaisePropertyChanged(() => RepaidInterest); }
		}
		/// <summary>
		/// Like the other dates, this has no check against CurrDate or RepaidDate. Any ordering
		/// between them is up to the caller.
		/// </summary>
		private int interest_begin_date;
		[LabelItem("记息开始日期：")]
		public int InterestBeginDate
		{
			get { return interest_begin_date; }
			set { interest_begin_date = value; RaisePropertyChanged(() => InterestBeginDate); }
		}
		/// <summary>
		/// Accepts any int, negative included, because no range is enforced here.
		/// </summary>
		private int defered_days;
		[LabelItem("延迟计息天数：")]
		public int DeferedDays
		{
			get { return defered_days; }
			set { defered_days = value; RaisePropertyChanged(() => DeferedDays); }
		}
		private string year_rate;
		/// <summary>
		/// The value is stored as given and not scaled, so whether a caller writes 5 or 0.05 for
		/// five percent decides what bound views show.
		/// </summary>
		[LabelItem("年利率(%)：", DecimalDigits = 2)]
		public string YearRate
		{
			get { return year_rate; }
			set { year_rate = value; RaisePropertyChanged(() => YearRate); }
		}
		/// <summary>
		/// Like YearRate, this ratio is plain text and is not checked against any range.
		/// </summary>
		private string crdt_ratio_r;
		[LabelItem("保证金比率(%)：", DecimalDigits = 2)]
		public string CrdtRatioR
		{
			get { return crdt_ratio_r; }
			set { crdt_ratio_r = value; RaisePropertyChanged(() => CrdtRatioR); }
		}
		private string compact_integral;
		[LabelItem("合约利息积数：", DecimalDigits = 2)]
		public string CompactIntegral
		{
			get { return compact_integral; }
			set { compact_integral = value; RaisePropertyChanged(() => CompactIntegral); }
		}
		private string compact_interest;
		[LabelItem("合约利息金额：", DecimalDigits = 2)]
		public string CompactInterest
		{
			get { return compact_interest; }
			set { compact_interest = value; RaisePropertyChanged(() => CompactInterest); }
		}
		private int repaid_date;
		/// <summary>
		/// RepaidDate stays 0 until set, so a reader cannot tell "not repaid" apart from a record
		/// that never filled the field.
		/// </summary>
		[LabelItem("归还日期：")]
		public int RepaidDate
		{
			get { return repaid_date; }
			set { repaid_date = value; RaisePropertyChanged(() => RepaidDate); }
		}
		/// <summary>
		/// From here to the end, no property carries a LabelItem attribute. These fields still
		/// notify on change like the labeled ones.
		/// </summary>
		private string curr_time;
		public string CurrTime
		{
			get { return curr_time; }
			set { curr_time = value; RaisePropertyChanged(() => CurrTime); }
		}
		private double real_compact_balance;
		/// <summary>
		/// Held separately from CompactBalance. Setting either one leaves the other untouched, and
		/// nothing here recomputes one from the other.
		/// </summary>
		public double RealCompactBalance
		{
			get { return real_compact_balance; }
			set { real_compact_balance = value; RaisePropertyChanged(() => RealCompactBalance); }
		}
		private double real_compact_amount;
		public double RealCompactAmount
		{
			get { return real_compact_amount; }
			set { real_compact_amount = value; RaisePropertyChanged(() => RealCompactAmount); }
		}
		private double real_compact_fare;
		/// <summary>
		/// The Real* fare and interest values and CompactFare are separate doubles alongside the
		/// string-typed BeginCompactFare and CompactInterest. Each must be set on its own.
		/// </summary>
		public double RealCompactFare
		{
			get { return real_compact_fare; }
			set { real_compact_fare = value; RaisePropertyChanged(() => RealCompactFare); }
		}
		private double real_compact_interest;
		public double RealCompactInterest
		{
			get { return real_compact_interest; }
			set { real_compact_interest = value; RaisePropertyChanged(() => RealCompactInterest); }
		}
		private double compact_fare;
		public double CompactFare
		{
			get { return compact_fare; }
			set { compact_fare = value; RaisePropertyChanged(() => CompactFare); }
		}
		/// <summary>
		/// Unlike CompactIntegral, which is a string, FineIntegral is a double. The two are not
		/// linked here.
		/// </summary>
		private double fine_integral;
		public double FineIntegral
		{
			get { return fine_integral; }
			set { fine_integral = value; RaisePropertyChanged(() => FineIntegral); }
		}
		private int fine_begin_date;
		public int FineBeginDate
		{
			get { return fine_begin_date; }
			set { fine_begin_date = value; RaisePropertyChanged(() => FineBeginDate); }
		}
		/// <summary>
		/// FineRate is a double while YearRate is a string, so the two rates need different
		/// handling when read.
		/// </summary>
		private double fine_rate;
		public double FineRate
		{
			get { return fine_rate; }
			set { fine_rate = value; RaisePropertyChanged(() => FineRate); }
		}
		private int interest_date;
		public int InterestDate
		{
			get { return interest_date; }
			set { interest_date = value; RaisePropertyChanged(() => InterestDate); }
		}
		/// <summary>
		/// Stored as raw text, with no set of allowed values checked in this class.
		/// </summary>
		private string crdtint_mode;
		public string CrdtintMode
		{
			get { return crdtint_mode; }
			set { crdtint_mode = value; RaisePropertyChanged(() => CrdtintMode); }
		}
		private int delay_ret_date;
		public int DelayRetDate
		{
			get { return delay_ret_date; }
			set { delay_ret_date = value; RaisePropertyChanged(() => DelayRetDate); }
		}
		private string contract_id;
		/// <summary>
		/// ContractId is a separate field from CompactId. Assigning one never changes the other.
		/// </summary>
		public string ContractId
		{
			get { return contract_id; }
			set { contract_id = value; RaisePropertyChanged(() => ContractId); }
		}
		private string crdt_fare_str;
		public string CrdtFareStr
		{
			get { return crdt_fare_str; }
			set { crdt_fare_str = value; RaisePropertyChanged(() => CrdtFareStr); }
		}
		private int cashgroup_no;
		public int CashgroupNo
		{
			get { return cashgroup_no; }
			set { cashgroup_no = value; RaisePropertyChanged(() => CashgroupNo); }
		}
		/// <summary>
		/// EntrustNo and CashgroupNo are ints with no uniqueness or range check here. Default 0 is
		/// indistinguishable from an explicit 0.
		/// </summary>
		private int entrust_no;
		public int EntrustNo
		{
			get { return entrust_no; }
			set { entrust_no = value; RaisePropertyChanged(() => EntrustNo); }
		}
		private int create_date;
		public int CreateDate
		{
			get { return create_date; }
			set { create_date = value; RaisePropertyChanged(() => CreateDate); }
		}
		private int date_clear;
		public int DateClear
		{
			get { return date_clear; }
			set { date_clear = value; RaisePropertyChanged(() => DateClear); }
		}
		private int compact_postpone_times;
		/// <summary>
		/// The postpone count, status and term are set independently. Nothing keeps them consistent
		/// with each other or with PrevEndDate.
		/// </summary>
		public int CompactPostponeTimes
		{
			get { return compact_postpone_times; }
			set { compact_postpone_times = value; RaisePropertyChanged(() => CompactPostponeTimes); }
		}
		private char compact_postpone_status;
		/// <summary>
		/// A char defaults to '\0', so an unset status reads as the null character rather than as
		/// any printable code.
		/// </summary>
		public char CompactPostponeStatus
		{
			get { return compact_postpone_status; }
			set { compact_postpone_status = value; RaisePropertyChanged(() => CompactPostponeStatus); }
		}
		private int compact_postpone_term;
		public int CompactPostponeTerm
		{
			get { return compact_postpone_term; }
			set { compact_postpone_term = value; RaisePropertyChanged(() => CompactPostponeTerm); }
		}
		private int prev_end_date;
		public int PrevEndDate
		{
			get { return prev_end_date; }
			set { prev_end_date = value; RaisePropertyChanged(() => PrevEndDate); }
		}
		private string remark;
		public string Remark
		{
			get { return remark; }
			set { remark = value; RaisePropertyChanged(() => Remark); }
		}
		private string position_str;
		/// <summary>
		/// Kept as the string it was given, with no parsing in this class.
		/// </summary>
		public string PositionStr
		{
			get { return position_str; }
			set { position_str = value; RaisePropertyChanged(() => PositionStr); }
		}
		private int init_date;
		public int InitDate
		{
			get { return init_date; }
			set { init_date = value; RaisePropertyChanged(() => InitDate); }
		}
		private string asset_prop;
		/// <summary>
		/// Like the other string fields, AssetProp reads null until assigned.
		/// </summary>
		public string AssetProp
		{
			get { return asset_prop; }
			set { asset_prop = value; RaisePropertyChanged(() => AssetProp); }
		}
    }
}
