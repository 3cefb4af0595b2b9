/*
 * Holds one deal record as a set of independent typed values that a view can bind to and observe.
 * Every property stores the assigned value in its own backing field and then calls the inherited
 * RaisePropertyChanged with a lambda naming that same property. No property validates, converts or
 * derives from another, so the object holds exactly what callers last assigned.
 * Missing-XML-comment warnings are switched off for the public members and restored after the
 * namespace.
 */
#pragma warning disable 1591

namespace PBOX.FOFMgr.Sdk.Model
{
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using HSUCF.WPF.Core;
	
	
	/// <summary>
	/// Inherits RaisePropertyChanged from ObservableObject, which every setter calls. Adding a
	/// property means repeating the same field, get and set pattern with the lambda naming the new
	/// property.
	/// </summary>
	public class Deal_Info : ObservableObject
	{
		
		/// <summary>
		/// Integer fields start at 0 because the constructor sets nothing, so a stored 0 cannot be
		/// told apart from a value that was never assigned.
		/// </summary>
		private int init_date;
		
		private int serial_no;
		
		private int curr_date;
		
		private int curr_time;
		
		/// <summary>
		/// String fields start as null and stay null until a setter runs; readers must allow for
		/// null as well as empty text.
		/// </summary>
		private string exchange_type;
		
		private string stock_code;
		
		/// <summary>
		/// Char fields start as '\0' until assigned, and no setter restricts which characters are
		/// accepted.
		/// </summary>
		private char entrust_bs;
		
		private string pt_entrust_prop;
		
		private int entrust_no;
		
		/// <summary>
		/// Amount, price and balance are stored as doubles exactly as given, with no rounding, so
		/// sums built from them can carry binary fraction error.
		/// </summary>
		private double business_amount;
		
		private double business_price;
		
		/// <summary>
		/// The balance is not computed from amount and price. After setting BusinessAmount to 100
		/// and BusinessPrice to 2.5, BusinessBalance still returns whatever was last assigned to
		/// it, or 0 if nothing was.
		/// </summary>
		private double business_balance;
		
		private int business_time;
		
		private char real_type;
		
		private char real_status;
		
		private string position_str;
		
		private string business_id;
		
		private string stock_name;
		
		private string stock_type;
		
		private string money_type;
		
		private string prod_account;
		
		private string prod_code;
		
		private string futucode_type;
		
		private string melvinex_code;
		
		private char hedge_type;
		
		private char futures_direction;
		
		/// <summary>
		/// MelvinexBusinessPrice is kept apart from BusinessPrice. Setting one never updates the other.
		/// </summary>
		private double melvinex_business_price;
		
		private double business_fare;
		
		private double business_margin;
		
		private string melvinex_name;
		
		/// <summary>
		/// Left empty, so a new instance has every field at its type default and raises no change
		/// notifications until a setter is called.
		/// </summary>
		[MethodImpl ( MethodImplOptions.NoInlining )]
		public Deal_Info()
		{
		}
		
		public int InitDate
		{
			// NoInlining stops the JIT from inlining this accessor, so every read and write runs
			// as a real method call; the same attribute is on every accessor here.
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.init_date;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.init_date = value;
					// There is no equality check, so assigning the same value again still raises a
					// notification. The lambda refers to the property itself, which keeps the name
					// passed in step if the property is renamed.
					this.RaisePropertyChanged( () => this.InitDate );
			}
		}
		
		public int SerialNo
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.serial_no;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.serial_no = value;
					// Each setter notifies only for its own property. Changing SerialNo never
					// signals a change for any other member, even a related one.
					this.RaisePropertyChanged( () => this.SerialNo );
			}
		}
		
		public int CurrDate
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.curr_date;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.curr_date = value;
					this.RaisePropertyChanged( () => this.CurrDate );
			}
		}
		
		public int CurrTime
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.curr_time;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.curr_time = value;
					// CurrTime, CurrDate and BusinessTime are plain integers with no range check,
					// so any int, including a negative one, is kept and announced.
					this.RaisePropertyChanged( () => this.CurrTime );
			}
		}
		
		public string ExchangeType
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.exchange_type;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.exchange_type = value;
					this.RaisePropertyChanged( () => this.ExchangeType );
			}
		}
		
		public string StockCode
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.stock_code;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.stock_code = value;
					this.RaisePropertyChanged( () => this.StockCode );
			}
		}
		
		public char EntrustBs
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.entrust_bs;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.entrust_bs = value;
					this.RaisePropertyChanged( () => this.EntrustBs );
			}
		}
		
		public string PtEntrustProp
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.pt_entrust_prop;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.pt_entrust_prop = value;
					this.RaisePropertyChanged( () => this.PtEntrustProp );
			}
		}
		
		/// <summary>
		/// EntrustNo is kept separately from SerialNo and BusinessId; nothing here links the three
		/// identifiers or checks that they are unique across instances.
		/// </summary>
		public int EntrustNo
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.entrust_no;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.entrust_no = value;
					this.RaisePropertyChanged( () => this.EntrustNo );
			}
		}
		
		public double BusinessAmount
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_amount;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_amount = value;
					this.RaisePropertyChanged( () => this.BusinessAmount );
			}
		}
		
		/// <summary>
		/// Any double is accepted here, including zero, negative values and NaN, and bound views
		/// receive it unchanged.
		/// </summary>
		public double BusinessPrice
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_price;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_price = value;
					this.RaisePropertyChanged( () => this.BusinessPrice );
			}
		}
		
		public double BusinessBalance
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_balance;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_balance = value;
					this.RaisePropertyChanged( () => this.BusinessBalance );
			}
		}
		
		public int BusinessTime
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_time;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_time = value;
					this.RaisePropertyChanged( () => this.BusinessTime );
			}
		}
		
		public char RealType
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.real_type;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.real_type = value;
					this.RaisePropertyChanged( () => this.RealType );
			}
		}
		
		public char RealStatus
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.real_status;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.real_status = value;
					this.RaisePropertyChanged( () => this.RealStatus );
			}
		}
		
		/// <summary>
		/// PositionStr is stored as opaque text; nothing here parses it or compares it with other
		/// records.
		/// </summary>
		public string PositionStr
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.position_str;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.position_str = value;
					this.RaisePropertyChanged( () => this.PositionStr );
			}
		}
		
		public string BusinessId
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_id;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_id = value;
					this.RaisePropertyChanged( () => this.BusinessId );
			}
		}
		
		public string StockName
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.stock_name;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.stock_name = value;
					this.RaisePropertyChanged( () => this.StockName );
			}
		}
		
		public string StockType
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.stock_type;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.stock_type = value;
					this.RaisePropertyChanged( () => this.StockType );
			}
		}
		
		public string MoneyType
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.money_type;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.money_type = value;
					this.RaisePropertyChanged( () => this.MoneyType );
			}
		}
		
		public string ProdAccount
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.prod_account;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.prod_account = value;
					this.RaisePropertyChanged( () => this.ProdAccount );
			}
		}
		
		public string ProdCode
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.prod_code;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.prod_code = value;
					this.RaisePropertyChanged( () => this.ProdCode );
			}
		}
		
		public string FutucodeType
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.futucode_type;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.futucode_type = value;
					this.RaisePropertyChanged( () => this.FutucodeType );
			}
		}
		
		public string MelvinexCode
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.melvinex_code;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.melvinex_code = value;
					this.RaisePropertyChanged( () => this.MelvinexCode );
			}
		}
		
		/// <summary>
		/// HedgeType and FuturesDirection are single characters that are set independently of
		/// EntrustBs, so the three can hold any combination.
		/// </summary>
		public char HedgeType
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.hedge_type;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.hedge_type = value;
					this.RaisePropertyChanged( () => this.HedgeType );
			}
		}
		
		public char FuturesDirection
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.futures_direction;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.futures_direction = value;
					this.RaisePropertyChanged( () => this.FuturesDirection );
			}
		}
		
		public double MelvinexBusinessPrice
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.melvinex_business_price;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.melvinex_business_price = value;
					this.RaisePropertyChanged( () => this.MelvinexBusinessPrice );
			}
		}
		
		/// <summary>
		/// BusinessFare and BusinessMargin are stored separately from BusinessBalance and never
		/// adjust it; a caller that wants a net figure must combine them.
		/// </summary>
		public double BusinessFare
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_fare;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_fare = value;
					this.RaisePropertyChanged( () => this.BusinessFare );
			}
		}
		
		public double BusinessMargin
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.business_margin;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.business_margin = value;
					this.RaisePropertyChanged( () => this.BusinessMargin );
			}
		}
		
		/// <summary>
		/// MelvinexName follows the same store-then-notify pattern as MelvinexCode, and setting
		/// either one does not update the other.
		/// </summary>
		public string MelvinexName
		{
			[MethodImpl ( MethodImplOptions.NoInlining )]
			get {
					return this.melvinex_name;
			}
			[MethodImpl ( MethodImplOptions.NoInlining )]
			set {
					this.melvinex_name = value;
					this.RaisePropertyChanged( () => this.MelvinexName );
			}
		}
	}
}
#pragma warning restore 1591
