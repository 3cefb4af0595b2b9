/*
 * Holds the input values for function 112026 and turns them into packer fields or into a text
 * dump. Each value sits in a private field behind a plain get/set property. A caller fills the
 * properties and then passes an IT2Packer to InitParams. InitParams adds every stored value to the
 * packer, one AddField call per property, each with a wire name, a one-letter type code and size
 * arguments. FunctionNo is fixed and has no setter. ToString reads the same properties and writes
 * them out as quoted name/value pairs. Nothing here checks or changes the values, so whatever the
 * caller sets, including type defaults, is what gets packed.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
	/// <summary>
	/// Implements the framework's IRequest interface with F112026_Response as its type argument,
	/// which ties this request to that response type. Apart from InitParams and ToString, the class
	/// is only storage: 73 private fields, each with one public property and no validation in any
	/// setter.
	/// </summary>
	public class F112026_Request : HSUF.Wpf.Core.Sdk.IRequest<PBOX.SysCodeInfoQuery.Sdk.Response.F112026_Response>
{
		private int menuId;
		 public int MenuId
        {
			// Each accessor, and also FunctionNo, InitParams and ToString, carries
			// MethodImplOptions.NoInlining. The JIT therefore compiles each one as a separate call
			// instead of folding it into its callers. The attribute changes how the call is
			// compiled, not what is stored or returned.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.menuId;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.menuId = value; }
        }
		/// <summary>
		/// Sent as branch_no with the same integer arguments as menu_id (I, 10, 0). It defaults to
		/// 0 when the caller never sets it.
		/// </summary>
		private int branchNo;
		 public int BranchNo
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.branchNo;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.branchNo = value; }
        }
		/// <summary>
		/// A char whose default is '\0'. InitParams sends it as audit_action with type code C and
		/// length 1. ToString calls char.ToString on it, which yields a one-character string; for
		/// the default, that string contains a single NUL character.
		/// </summary>
		private char auditAction;
		 public char AuditAction
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.auditAction;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.auditAction = value; }
        }
		/// <summary>
		/// Sent as action_in with I, 10, 0. Like the other int properties, it has no range check,
		/// so negative values reach the packer as they are.
		/// </summary>
		private int actionIn;
		 public int ActionIn
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.actionIn;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.actionIn = value; }
        }
		/// <summary>
		/// A string that is null until set. InitParams passes it as exchange_type with type code S
		/// and length 4. Whatever the packer does with null or with longer text is decided inside
		/// AddField, not here.
		/// </summary>
		private string exchangeType;
		/// <summary>
        ///参加交易所
        /// </summary>
        public string ExchangeType
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.exchangeType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.exchangeType= value; }
        }
		/// <summary>
		/// Sent as stock_type with S and length 4, the same width used for exchange_type and
		/// sub_stock_type.
		/// </summary>
		private string stockType;
		/// <summary>
        ///证券类别
        /// </summary>
        public string StockType
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.stockType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.stockType= value; }
        }
		/// <summary>
		/// Sent as stock_code with S and length 6. The same width of 6 is used for internal_code,
		/// frozen_code, spell_code and relative_code.
		/// </summary>
		private string stockCode;
		/// <summary>
        ///证券代码
        /// </summary>
        public string StockCode
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.stockCode;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.stockCode= value; }
        }
		private string internalCode;
		/// <summary>
        ///内部代码
        /// </summary>
        public string InternalCode
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.internalCode;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.internalCode= value; }
        }
		private string frozenCode;
		/// <summary>
        ///对应到的代码
        /// </summary>
        public string FrozenCode
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.frozenCode;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.frozenCode= value; }
        }
		/// <summary>
		/// Sent as stock_name with S and length 32. That width is shared only with stkcode_ctrlstr.
		/// </summary>
		private string stockName;
		/// <summary>
        ///证券名称
        /// </summary>
        public string StockName
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.stockName;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.stockName= value; }
        }
		private string spellCode;
		/// <summary>
        ///拼音简称
        /// </summary>
        public string SpellCode
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.spellCode;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.spellCode= value; }
        }
		private string relativeCode;
		/// <summary>
        ///相关代码
        /// </summary>
        public string RelativeCode
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.relativeCode;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.relativeCode= value; }
        }
		/// <summary>
		/// A char sent as stkcode_status with type code C and length 1. It stays '\0' unless the
		/// caller sets it.
		/// </summary>
		private char stkcodeStatus;
		/// <summary>
        ///证券状态
        /// </summary>
        public char StkcodeStatus
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.stkcodeStatus;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.stkcodeStatus = value; }

        }
		/// <summary>
		/// A double that starts at 0. InitParams sends it as hold_amount with type code D and the
		/// pair 19, 2. Six more fields use that same pair: high_amount, low_amount, low_balance,
		/// high_balance, cancel_low_balance and cancel_high_balance.
		/// </summary>
		private double holdAmount;
		/// <summary>
        ///持仓数量
        /// </summary>
        public double HoldAmount
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.holdAmount;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.holdAmount = value; }

        }
		/// <summary>
		/// An int sent as bond_term with I, 10, 0. It has no unit conversion here; the integer goes
		/// out as set.
		/// </summary>
		private int bondTerm;
		/// <summary>
        ///债券期限
        /// </summary>
        public int BondTerm
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.bondTerm;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.bondTerm = value; }

        }
		/// <summary>
		/// Held as a plain int, not a DateTime. It is packed as market_date with I, 10, 0, so any
		/// date layout is simply whatever integer the caller stores.
		/// </summary>
		private int marketDate;
		/// <summary>
        ///入市日期
        /// </summary>
        public int MarketDate
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.marketDate;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.marketDate = value; }

        }
		/// <summary>
		/// A double sent as default_price with D and the pair 18, 3. Five more double prices use
		/// the same pair: base, close, up, down and par. TransPrice, which is a decimal, uses it
		/// too.
		/// </summary>
		private double defaultPrice;
		/// <summary>
        ///概算价格
        /// </summary>
        public double DefaultPrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.defaultPrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.defaultPrice = value; }

        }
		private double basePrice;
		/// <summary>
        ///基础价格
        /// </summary>
        public double BasePrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.basePrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.basePrice = value; }

        }
		/// <summary>
		/// Sent as last_price with D and the pair 16, 4. It is the only field in InitParams packed
		/// with that pair, so do not assume it matches the other price fields when changing widths.
		/// </summary>
		private double lastPrice;
		/// <summary>
        ///上一笔价格
        /// </summary>
        public double LastPrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lastPrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.lastPrice = value; }

        }
		private double closePrice;
		/// <summary>
        ///昨日收盘价
        /// </summary>
        public double ClosePrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.closePrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.closePrice = value; }

        }
		private double upPrice;
		/// <summary>
        ///申购上限价
        /// </summary>
        public double UpPrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.upPrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.upPrice = value; }

        }
		private double downPrice;
		/// <summary>
        ///申购下限价
        /// </summary>
        public double DownPrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.downPrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.downPrice = value; }

        }
		/// <summary>
		/// Sent as money_type with S and length 3. It is the only string field packed with width 3.
		/// </summary>
		private string moneyType;
		/// <summary>
        ///币种
        /// </summary>
        public string MoneyType
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.moneyType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.moneyType= value; }
        }
		/// <summary>
		/// A char sent as trustee with C and length 1. Overdraw and AssetFlag follow it with the
		/// same one-character spec.
		/// </summary>
		private char trustee;
		/// <summary>
        ///托管标志
        /// </summary>
        public char Trustee
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.trustee;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.trustee = value; }

        }
		private char overdraw;
		/// <summary>
        ///允许透支标志
        /// </summary>
        public char Overdraw
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.overdraw;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.overdraw = value; }

        }
		private char assetFlag;
		/// <summary>
        ///资产标志
        /// </summary>
        public char AssetFlag
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.assetFlag;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.assetFlag = value; }

        }
		/// <summary>
		/// An int sent as amount_per_hand with I, 10, 0. The unit properties that follow (store,
		/// report, buy and sell) are packed the same way.
		/// </summary>
		private int amountPerHand;
		/// <summary>
        ///每手股数
        /// </summary>
        public int AmountPerHand
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.amountPerHand;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.amountPerHand = value; }

        }
		private int storeUnit;
		/// <summary>
        ///交易单位
        /// </summary>
        public int StoreUnit
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.storeUnit;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.storeUnit = value; }

        }
		private int reportUnit;
		/// <summary>
        ///报盘单位
        /// </summary>
        public int ReportUnit
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.reportUnit;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.reportUnit = value; }

        }
		private int buyUnit;
		/// <summary>
        ///交易买入单位
        /// </summary>
        public int BuyUnit
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.buyUnit;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.buyUnit = value; }

        }
		private int sellUnit;
		/// <summary>
        ///交易卖出单位
        /// </summary>
        public int SellUnit
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.sellUnit;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.sellUnit = value; }

        }
		/// <summary>
		/// Despite its type, this is a plain int packed as price_step with I, 10, 0, not as a D
		/// field.
		/// </summary>
		private int priceStep;
		/// <summary>
        ///申报单位
        /// </summary>
        public int PriceStep
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.priceStep;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.priceStep = value; }

        }
		/// <summary>
		/// An int sent as price_grade with I, 10, 0. It defaults to 0.
		/// </summary>
		private int priceGrade;
		/// <summary>
        ///单笔限量
        /// </summary>
        public int PriceGrade
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.priceGrade;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.priceGrade = value; }

        }
		/// <summary>
		/// A char sent as report_direction with C and length 1. The fund and stock direction chars
		/// that follow use the same spec.
		/// </summary>
		private char reportDirection;
		/// <summary>
        ///证券报盘方向
        /// </summary>
        public char ReportDirection
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.reportDirection;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.reportDirection = value; }

        }
		private char fundDirection;
		/// <summary>
        ///资金成交方向
        /// </summary>
        public char FundDirection
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.fundDirection;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.fundDirection = value; }

        }
		private char stockDirection;
		/// <summary>
        ///证券成交方向
        /// </summary>
        public char StockDirection
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.stockDirection;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.stockDirection = value; }

        }
		/// <summary>
		/// A char sent as fund_frozen with C and length 1. FundRealBack, StockRealBack and
		/// MatchType after it are packed identically.
		/// </summary>
		private char fundFrozen;
		/// <summary>
        ///资金冻结方式
        /// </summary>
        public char FundFrozen
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.fundFrozen;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.fundFrozen = value; }

        }
		private char fundRealBack;
		/// <summary>
        ///成交返还方式
        /// </summary>
        public char FundRealBack
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.fundRealBack;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.fundRealBack = value; }

        }
		private char stockRealBack;
		/// <summary>
        ///证券返还方式
        /// </summary>
        public char StockRealBack
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.stockRealBack;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.stockRealBack = value; }

        }
		private char matchType;
		/// <summary>
        ///成交处理方式
        /// </summary>
        public char MatchType
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.matchType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.matchType = value; }

        }
		/// <summary>
		/// A char sent as tn_type with C and length 1. It defaults to '\0' if never set.
		/// </summary>
		private char tnType;
		/// <summary>
        ///清算类型
        /// </summary>
        public char TnType
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.tnType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.tnType = value; }

        }
		private int fundBackN;
		/// <summary>
        ///资金返还日N
        /// </summary>
        public int FundBackN
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.fundBackN;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.fundBackN = value; }

        }
		/// <summary>
		/// Packed as stock_back_n with I, 4, 0, matching fund_back_n.
		/// </summary>
		private int stockBackN;
		/// <summary>
        ///证券返还日N
        /// </summary>
        public int StockBackN
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.stockBackN;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.stockBackN = value; }

        }
		/// <summary>
		/// A double sent as par_value with D and the pair 18, 3, the same spec as the main price
		/// fields.
		/// </summary>
		private double parValue;
		/// <summary>
        ///面值（债券）
        /// </summary>
        public double ParValue
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.parValue;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.parValue = value; }

        }
		/// <summary>
		/// A char sent as defaultprice_type with C and length 1. LimitpriceType and BasepriceType
		/// follow with the same spec.
		/// </summary>
		private char defaultpriceType;
		/// <summary>
        ///无价格交易价格类型
        /// </summary>
        public char DefaultpriceType
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.defaultpriceType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.defaultpriceType = value; }

        }
		private char limitpriceType;
		/// <summary>
        ///限价价格类型
        /// </summary>
        public char LimitpriceType
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.limitpriceType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.limitpriceType = value; }

        }
		private char basepriceType;
		/// <summary>
        ///异常处理价格类型
        /// </summary>
        public char BasepriceType
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.basepriceType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.basepriceType = value; }

        }
		/// <summary>
		/// Held as an int and packed as limit_value_up with I, 10, 0, even though the neighbouring
		/// price fields are doubles. LimitValueLow is handled the same way.
		/// </summary>
		private int limitValueUp;
		/// <summary>
        ///价格上限保护值
        /// </summary>
        public int LimitValueUp
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.limitValueUp;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.limitValueUp = value; }

        }
		private int limitValueLow;
		/// <summary>
        ///价格下限保护值
        /// </summary>
        public int LimitValueLow
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.limitValueLow;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.limitValueLow = value; }

        }
		/// <summary>
		/// A string sent as buy_client with S and length 255. SellClient has the same width, while
		/// the two holder strings below use 20.
		/// </summary>
		private string buyClient;
		/// <summary>
        ///审核备付金帐号_买
        /// </summary>
        public string BuyClient
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.buyClient;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.buyClient = value; }

        }
		private string sellClient;
		/// <summary>
        ///备付金帐号_卖
        /// </summary>
        public string SellClient
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.sellClient;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.sellClient = value; }

        }
		/// <summary>
		/// Sent as buy_holder with S and length 20. SellHolder matches it.
		/// </summary>
		private string buyHolder;
		/// <summary>
        ///审核持有人帐号_买
        /// </summary>
        public string BuyHolder
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.buyHolder;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.buyHolder = value; }

        }
		private string sellHolder;
		/// <summary>
        ///持有人帐号_卖
        /// </summary>
        public string SellHolder
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.sellHolder;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.sellHolder = value; }

        }
		/// <summary>
		/// A string sent as en_entrust_way with S and length 64. It is the only field packed with
		/// that width.
		/// </summary>
		private string enEntrustWay;
		/// <summary>
        ///股份关联委托
        /// </summary>
        public string EnEntrustWay
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.enEntrustWay;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.enEntrustWay= value; }
        }
		/// <summary>
		/// A double sent as high_amount with D, 19, 2, the same spec as hold_amount.
		/// </summary>
		private double highAmount;
		/// <summary>
        ///每日申购/赎回金额上限
        /// </summary>
        public double HighAmount
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.highAmount;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.highAmount = value; }

        }
		private double lowAmount;
		/// <summary>
        ///每日申购/赎回金额下限
        /// </summary>
        public double LowAmount
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lowAmount;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.lowAmount = value; }

        }
		/// <summary>
		/// Sent as low_balance with D, 19, 2. There is no check that it stays at or below
		/// HighBalance.
		/// </summary>
		private double lowBalance;
		/// <summary>
        ///每笔申购/赎回最小单位
        /// </summary>
        public double LowBalance
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.lowBalance;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.lowBalance = value; }

        }
		private double highBalance;
		/// <summary>
        ///每笔赎回最大单位
        /// </summary>
        public double HighBalance
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.highBalance;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.highBalance = value; }

        }
		/// <summary>
		/// Sent as cancel_low_balance with D, 19, 2. It is independent of LowBalance in this class;
		/// no value is copied between them.
		/// </summary>
		private double cancelLowBalance;
		/// <summary>
        ///赎回最小单位（基金撤单时提示）
        /// </summary>
        public double CancelLowBalance
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.cancelLowBalance;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.cancelLowBalance = value; }

        }
		private double cancelHighBalance;
		/// <summary>
        ///赎回最大单位（基金撤单时提示）
        /// </summary>
        public double CancelHighBalance
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.cancelHighBalance;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.cancelHighBalance = value; }

        }
		/// <summary>
		/// A string sent as op_remark with S and length 2000, the largest string width in
		/// InitParams.
		/// </summary>
		private string opRemark;
		/// <summary>
        ///操作备注
        /// </summary>
        public string OpRemark
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.opRemark;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.opRemark= value; }
        }
		/// <summary>
		/// An int sent as issue_date with I, 10, 0. Like MarketDate, it is not converted from a
		/// date type.
		/// </summary>
		private int issueDate;
		/// <summary>
        ///发行日期
        /// </summary>
        public int IssueDate
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.issueDate;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.issueDate = value; }

        }
		/// <summary>
		/// An int sent as elig_risk_level with I, 10, 0. No range is enforced by the setter.
		/// </summary>
		private int eligRiskLevel;
		/// <summary>
        ///投资者允许参与证券风险等级
        /// </summary>
        public int EligRiskLevel
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.eligRiskLevel;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.eligRiskLevel = value; }

        }
		/// <summary>
		/// A char sent as bondinv_flag with C and length 1.
		/// </summary>
		private char bondinvFlag;
		/// <summary>
        ///适当性管理标志
        /// </summary>
        public char BondinvFlag
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.bondinvFlag;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.bondinvFlag = value; }

        }
		/// <summary>
		/// An int sent as delist_date with I, 10, 0. DelistFlag follows as a separate one-character
		/// C field.
		/// </summary>
		private int delistDate;
		/// <summary>
        ///摘牌日期
        /// </summary>
        public int DelistDate
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.delistDate;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.delistDate = value; }

        }
		private char delistFlag;
		/// <summary>
        ///摘牌标志
        /// </summary>
        public char DelistFlag
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.delistFlag;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.delistFlag = value; }

        }
		/// <summary>
		/// A char sent as stbtrans_type with C and length 1.
		/// </summary>
		private char stbtransType;
		/// <summary>
        ///非结转暂存股转让类型
        /// </summary>
        public char StbtransType
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.stbtransType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.stbtransType = value; }

        }
		/// <summary>
		/// A string sent as sub_stock_type with S and length 4, the same width as stock_type.
		/// </summary>
		private string subStockType;
		/// <summary>
        ///所属证券子类
        /// </summary>
        public string SubStockType
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.subStockType;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.subStockType= value; }
        }
		/// <summary>
		/// A char sent as stbtrans_status with C and length 1.
		/// </summary>
		private char stbtransStatus;
		/// <summary>
        ///非结转暂存股转让标志
        /// </summary>
        public char StbtransStatus
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.stbtransStatus;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.stbtransStatus = value; }

        }
		/// <summary>
		/// A string sent as stkcode_ctrlstr with S and length 32, the same width as stock_name.
		/// </summary>
		private string stkcodeCtrlstr;
		/// <summary>
        ///证券代码控制字符串
        /// </summary>
        public string StkcodeCtrlstr
        {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 get { return this.stkcodeCtrlstr;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			 set { this.stkcodeCtrlstr= value; }
        }
		/// <summary>
		/// A char sent as exdividend_flag with C and length 1.
		/// </summary>
		private char exdividendFlag;
		/// <summary>
        ///除权除息标志
        /// </summary>
        public char ExdividendFlag
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.exdividendFlag;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.exdividendFlag = value; }

        }
		/// <summary>
		/// An int sent as marketmaker_amount with I, 10, 0.
		/// </summary>
		private int marketmakerAmount;
		/// <summary>
        ///做市商数量
        /// </summary>
        public int MarketmakerAmount
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.marketmakerAmount;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.marketmakerAmount = value; }

        }
		/// <summary>
		/// The only decimal-typed property; every other price is a double. InitParams hands it to
		/// AddField as a decimal with D, 18, 3, and nothing here converts it to double first.
		/// </summary>
		private decimal transPrice;
		/// <summary>
        ///新债申购价格
        /// </summary>
        public decimal TransPrice
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.transPrice;}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.transPrice = value; }

        }

        /// <summary>
        /// Get-only, with no backing field. It always returns 112026, the same number that appears
        /// in the class name, so it cannot drift from this request's identity.
        /// </summary>
        public int FunctionNo
        {
 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return 112026; }
        }

	 	/// <summary>
        /// 组装请求参数
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitParams(IT2Packer packer)
        {
		 // Adds one packer field for each of the 73 stored properties, following their declaration
		 // order. The type letter is cast from char to sbyte, and the four letters used (I, C, S,
		 // D) are all ASCII, so the cast keeps their codes; for example, 'I' becomes 73. Integer
		 // and double fields pass two size numbers, while char and string fields pass one.
		 packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
		 packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
		 // Char fields go through the AddField form with a single size argument of 1. An unset
		 // char therefore reaches the packer as '\0'.
		 packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
		 packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
		 // String fields pass their width as the only size argument. A null property is handed to
		 // AddField unchanged.
		 packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
		 packer.AddField("stock_type", (sbyte)'S', 4, StockType);
		 packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
		 packer.AddField("internal_code", (sbyte)'S', 6, InternalCode);
		 packer.AddField("frozen_code", (sbyte)'S', 6, FrozenCode);
		 packer.AddField("stock_name", (sbyte)'S', 32, StockName);
		 packer.AddField("spell_code", (sbyte)'S', 6, SpellCode);
		 packer.AddField("relative_code", (sbyte)'S', 6, RelativeCode);
		 packer.AddField("stkcode_status", (sbyte)'C', 1, StkcodeStatus);
		 // D fields pass two numbers after the code. The pairs differ by field (19, 2 for amounts,
		 // 18, 3 for most prices, 16, 4 for last_price), so changing one field's pair leaves the
		 // others alone.
		 packer.AddField("hold_amount", (sbyte)'D', 19, 2, HoldAmount);
		 packer.AddField("bond_term", (sbyte)'I', 10, 0, BondTerm);
		 packer.AddField("market_date", (sbyte)'I', 10, 0, MarketDate);
		 packer.AddField("default_price", (sbyte)'D', 18, 3, DefaultPrice);
		 packer.AddField("base_price", (sbyte)'D', 18, 3, BasePrice);
		 packer.AddField("last_price", (sbyte)'D', 16, 4, LastPrice);
		 packer.AddField("close_price", (sbyte)'D', 18, 3, ClosePrice);
		 packer.AddField("up_price", (sbyte)'D', 18, 3, UpPrice);
		 packer.AddField("down_price", (sbyte)'D', 18, 3, DownPrice);
		 packer.AddField("money_type", (sbyte)'S', 3, MoneyType);
		 packer.AddField("trustee", (sbyte)'C', 1, Trustee);
		 packer.AddField("overdraw", (sbyte)'C', 1, Overdraw);
		 packer.AddField("asset_flag", (sbyte)'C', 1, AssetFlag);
		 packer.AddField("amount_per_hand", (sbyte)'I', 10, 0, AmountPerHand);
		 packer.AddField("store_unit", (sbyte)'I', 10, 0, StoreUnit);
		 packer.AddField("report_unit", (sbyte)'I', 10, 0, ReportUnit);
		 packer.AddField("buy_unit", (sbyte)'I', 10, 0, BuyUnit);
		 packer.AddField("sell_unit", (sbyte)'I', 10, 0, SellUnit);
		 packer.AddField("price_step", (sbyte)'I', 10, 0, PriceStep);
		 packer.AddField("price_grade", (sbyte)'I', 10, 0, PriceGrade);
		 packer.AddField("report_direction", (sbyte)'C', 1, ReportDirection);
		 packer.AddField("fund_direction", (sbyte)'C', 1, FundDirection);
		 packer.AddField("stock_direction", (sbyte)'C', 1, StockDirection);
		 packer.AddField("fund_frozen", (sbyte)'C', 1, FundFrozen);
		 packer.AddField("fund_real_back", (sbyte)'C', 1, FundRealBack);
		 packer.AddField("stock_real_back", (sbyte)'C', 1, StockRealBack);
		 packer.AddField("match_type", (sbyte)'C', 1, MatchType);
		 packer.AddField("tn_type", (sbyte)'C', 1, TnType);
		 // These two are the only int fields packed with 4 instead of 10 as the first size
		 // argument.
		 packer.AddField("fund_back_n", (sbyte)'I', 4, 0, FundBackN);
		 packer.AddField("stock_back_n", (sbyte)'I', 4, 0, StockBackN);
		 packer.AddField("par_value", (sbyte)'D', 18, 3, ParValue);
		 packer.AddField("defaultprice_type", (sbyte)'C', 1, DefaultpriceType);
		 packer.AddField("limitprice_type", (sbyte)'C', 1, LimitpriceType);
		 packer.AddField("baseprice_type", (sbyte)'C', 1, BasepriceType);
		 packer.AddField("limit_value_up", (sbyte)'I', 10, 0, LimitValueUp);
		 packer.AddField("limit_value_low", (sbyte)'I', 10, 0, LimitValueLow);
		 packer.AddField("buy_client", (sbyte)'S', 255, BuyClient);
		 packer.AddField("sell_client", (sbyte)'S', 255, SellClient);
		 packer.AddField("buy_holder", (sbyte)'S', 20, BuyHolder);
		 packer.AddField("sell_holder", (sbyte)'S', 20, SellHolder);
		 packer.AddField("en_entrust_way", (sbyte)'S', 64, EnEntrustWay);
		 packer.AddField("high_amount", (sbyte)'D', 19, 2, HighAmount);
		 packer.AddField("low_amount", (sbyte)'D', 19, 2, LowAmount);
		 packer.AddField("low_balance", (sbyte)'D', 19, 2, LowBalance);
		 packer.AddField("high_balance", (sbyte)'D', 19, 2, HighBalance);
		 packer.AddField("cancel_low_balance", (sbyte)'D', 19, 2, CancelLowBalance);
		 packer.AddField("cancel_high_balance", (sbyte)'D', 19, 2, CancelHighBalance);
		 // The 2000 passed here is the largest size argument in the method. Any limit on the
		 // text's length is applied by the packer, not by this class.
		 packer.AddField("op_remark", (sbyte)'S', 2000, OpRemark);
		 packer.AddField("issue_date", (sbyte)'I', 10, 0, IssueDate);
		 packer.AddField("elig_risk_level", (sbyte)'I', 10, 0, EligRiskLevel);
		 packer.AddField("bondinv_flag", (sbyte)'C', 1, BondinvFlag);
		 packer.AddField("delist_date", (sbyte)'I', 10, 0, DelistDate);
		 packer.AddField("delist_flag", (sbyte)'C', 1, DelistFlag);
		 packer.AddField("stbtrans_type", (sbyte)'C', 1, StbtransType);
		 packer.AddField("sub_stock_type", (sbyte)'S', 4, SubStockType);
		 packer.AddField("stbtrans_status", (sbyte)'C', 1, StbtransStatus);
		 packer.AddField("stkcode_ctrlstr", (sbyte)'S', 32, StkcodeCtrlstr);
		 packer.AddField("exdividend_flag", (sbyte)'C', 1, ExdividendFlag);
		 packer.AddField("marketmaker_amount", (sbyte)'I', 10, 0, MarketmakerAmount);
		 // TransPrice is passed as a decimal, so the AddField overload that C# picks here is
		 // chosen by that decimal argument and not by the double one the other D fields use.
		 packer.AddField("trans_price", (sbyte)'D', 18, 3, TransPrice);
        }
		
		/// <summary>
		/// Builds a text dump of the properties in the same order as InitParams. Each property
		/// becomes its name and value, both wrapped in double quotes whatever the value's type; for
		/// example, MenuId = 5 gives "MenuId":"5". The text is wrapped in braces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString() 
		{
        // A single StringBuilder collects every pair, and the pairs are appended one after
        // another.
        StringBuilder sb = new StringBuilder();
			sb.Append("{");
			// Concatenating an int with strings calls its ToString, so BranchNo = 8 is written as
			// the characters 8 inside the quotes.
			sb.Append ("\"MenuId\":\"" + MenuId + "\"");
			sb.Append ("\"BranchNo\":\"" + BranchNo + "\"");
			// Char values are turned into strings explicitly with ToString before they are joined.
			// A default '\0' therefore puts a NUL character between the quotes.
			sb.Append ("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
			sb.Append ("\"ActionIn\":\"" + ActionIn + "\"");
			// Concatenation treats a null string as empty, so an unset ExchangeType is written as
			// "ExchangeType":"" rather than throwing.
			sb.Append ("\"ExchangeType\":\"" + ExchangeType + "\"");
			sb.Append ("\"StockType\":\"" + StockType + "\"");
			sb.Append ("\"StockCode\":\"" + StockCode + "\"");
			sb.Append ("\"InternalCode\":\"" + InternalCode + "\"");
			sb.Append ("\"FrozenCode\":\"" + FrozenCode + "\"");
			sb.Append ("\"StockName\":\"" + StockName + "\"");
			sb.Append ("\"SpellCode\":\"" + SpellCode + "\"");
			sb.Append ("\"RelativeCode\":\"" + RelativeCode + "\"");
			sb.Append ("\"StkcodeStatus\":\"" + StkcodeStatus.ToString() + "\"");
			// Doubles are formatted with the current culture during concatenation. Under a culture
			// that uses a comma as its decimal separator, a HoldAmount of 1234.5 is written as
			// 1234,5.
			sb.Append ("\"HoldAmount\":\"" + HoldAmount + "\"");
			sb.Append ("\"BondTerm\":\"" + BondTerm + "\"");
			sb.Append ("\"MarketDate\":\"" + MarketDate + "\"");
			sb.Append ("\"DefaultPrice\":\"" + DefaultPrice + "\"");
			sb.Append ("\"BasePrice\":\"" + BasePrice + "\"");
			sb.Append ("\"LastPrice\":\"" + LastPrice + "\"");
			sb.Append ("\"ClosePrice\":\"" + ClosePrice + "\"");
			sb.Append ("\"UpPrice\":\"" + UpPrice + "\"");
			sb.Append ("\"DownPrice\":\"" + DownPrice + "\"");
			sb.Append ("\"MoneyType\":\"" + MoneyType + "\"");
			sb.Append ("\"Trustee\":\"" + Trustee.ToString() + "\"");
			sb.Append ("\"Overdraw\":\"" + Overdraw.ToString() + "\"");
			sb.Append ("\"AssetFlag\":\"" + AssetFlag.ToString() + "\"");
			sb.Append ("\"AmountPerHand\":\"" + AmountPerHand + "\"");
			sb.Append ("\"StoreUnit\":\"" + StoreUnit + "\"");
			sb.Append ("\"ReportUnit\":\"" + ReportUnit + "\"");
			sb.Append ("\"BuyUnit\":\"" + BuyUnit + "\"");
			sb.Append ("\"SellUnit\":\"" + SellUnit + "\"");
			sb.Append ("\"PriceStep\":\"" + PriceStep + "\"");
			sb.Append ("\"PriceGrade\":\"" + PriceGrade + "\"");
			sb.Append ("\"ReportDirection\":\"" + ReportDirection.ToString() + "\"");
			sb.Append ("\"FundDirection\":\"" + FundDirection.ToString() + "\"");
			sb.Append ("\"StockDirection\":\"" + StockDirection.ToString() + "\"");
			sb.Append ("\"FundFrozen\":\"" + FundFrozen.ToString() + "\"");
			sb.Append ("\"FundRealBack\":\"" + FundRealBack.ToString() + "\"");
			sb.Append ("\"StockRealBack\":\"" + StockRealBack.ToString() + "\"");
			sb.Append ("\"MatchType\":\"" + MatchType.ToString() + "\"");
			sb.Append ("\"TnType\":\"" + TnType.ToString() + "\"");
			sb.Append ("\"FundBackN\":\"" + FundBackN + "\"");
			sb.Append ("\"StockBackN\":\"" + StockBackN + "\"");
			sb.Append ("\"ParValue\":\"" + ParValue + "\"");
			sb.Append ("\"DefaultpriceType\":\"" + DefaultpriceType.ToString() + "\"");
			sb.Append ("\"LimitpriceType\":\"" + LimitpriceType.ToString() + "\"");
			sb.Append ("\"BasepriceType\":\"" + BasepriceType.ToString() + "\"");
			sb.Append ("\"LimitValueUp\":\"" + LimitValueUp + "\"");
			sb.Append ("\"LimitValueLow\":\"" + LimitValueLow + "\"");
			sb.Append ("\"BuyClient\":\"" + BuyClient + "\"");
			sb.Append ("\"SellClient\":\"" + SellClient + "\"");
			sb.Append ("\"BuyHolder\":\"" + BuyHolder + "\"");
			sb.Append ("\"SellHolder\":\"" + SellHolder + "\"");
			sb.Append ("\"EnEntrustWay\":\"" + EnEntrustWay + "\"");
			sb.Append ("\"HighAmount\":\"" + HighAmount + "\"");
			sb.Append ("\"LowAmount\":\"" + LowAmount + "\"");
			sb.Append ("\"LowBalance\":\"" + LowBalance + "\"");
			sb.Append ("\"HighBalance\":\"" + HighBalance + "\"");
			sb.Append ("\"CancelLowBalance\":\"" + CancelLowBalance + "\"");
			sb.Append ("\"CancelHighBalance\":\"" + CancelHighBalance + "\"");
			sb.Append ("\"OpRemark\":\"" + OpRemark + "\"");
			sb.Append ("\"IssueDate\":\"" + IssueDate + "\"");
			sb.Append ("\"EligRiskLevel\":\"" + EligRiskLevel + "\"");
			sb.Append ("\"BondinvFlag\":\"" + BondinvFlag.ToString() + "\"");
			sb.Append ("\"DelistDate\":\"" + DelistDate + "\"");
			sb.Append ("\"DelistFlag\":\"" + DelistFlag.ToString() + "\"");
			sb.Append ("\"StbtransType\":\"" + StbtransType.ToString() + "\"");
			sb.Append ("\"SubStockType\":\"" + SubStockType + "\"");
			sb.Append ("\"StbtransStatus\":\"" + StbtransStatus.ToString() + "\"");
			sb.Append ("\"StkcodeCtrlstr\":\"" + StkcodeCtrlstr + "\"");
			sb.Append ("\"ExdividendFlag\":\"" + ExdividendFlag.ToString() + "\"");
			sb.Append ("\"MarketmakerAmount\":\"" + MarketmakerAmount + "\"");
			// Closes the brace opened at the start, and the method returns the built string as it
			// is.
			sb.Append("}");
			return sb.ToString();
		}
	}
}
