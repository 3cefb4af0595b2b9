/*
 * Holds one fund trade record returned by a trade query, with one property for each field of the
 * result row. Each setter stores the value in its private field and then calls the inherited
 * RaisePropertyChanged, so a view bound to the record refreshes when any field is written. The
 * class does no parsing, validation or calculation: dates and times stay plain integers, codes
 * stay single chars or strings, and prices and amounts stay doubles, exactly as assigned.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	///     基金成交信息查询结果
	/// </summary>
	public class F361951_Info : ObservableObject
	{
		/// <summary>
		/// Each backing field starts at its type default until assigned: 0 for ints and doubles,
		/// '\0' for chars, null for strings. Readers cannot tell an unset field from a real zero.
		/// </summary>
		private int init_date;

		/// <summary>
		/// 基金成交信息的日期
		/// </summary>
		public int InitDate
		{
			get
			{
				return this.init_date;
			}
			set
			{
				this.init_date = value;
				// The notification fires on every assignment, even when the same value is stored
				// again. The lambda must name the property it sits in, or a different binding is
				// told to update.
				RaisePropertyChanged(() => InitDate);
			}
		}
		private int serial_no;

		/// <summary>
		/// 基金成交信息号
		/// </summary>
		public int SerialNo
		{
			get
			{
				return this.serial_no;
			}
			set
			{
				this.serial_no = value;
				RaisePropertyChanged(() => SerialNo);
			}
		}
		/// <summary>
		/// Kept as a plain integer with no conversion here. Comparing two values numerically orders
		/// them correctly only if every producer uses one consistent encoding.
		/// </summary>
		private int business_time;

		/// <summary>
		/// [F61440]成交时间
		/// </summary>
		public int BusinessTime
		{
			get
			{
				return this.business_time;
			}
			set
			{
				this.business_time = value;
				RaisePropertyChanged(() => BusinessTime);
			}
		}
		private string melvinex_code;

		/// <summary>
		/// [F330300]基金代码
		/// </summary>
		public string MelvinexCode
		{
			get
			{
				return this.melvinex_code;
			}
			set
			{
				this.melvinex_code = value;
				RaisePropertyChanged(() => MelvinexCode);
			}
		}
		/// <summary>
		/// A char holds exactly one character, so a longer code must be mapped before assignment.
		/// The setter accepts any character, including '\0'.
		/// </summary>
		private char entrust_bs;

		/// <summary>
		/// [F21298]委托方向
		/// </summary>
		public char EntrustBs
		{
			get
			{
				return this.entrust_bs;
			}
			set
			{
				this.entrust_bs = value;
				RaisePropertyChanged(() => EntrustBs);
			}
		}
		/// <summary>
		/// Stored separately from EntrustBs; writing one direction never changes the other, so the
		/// caller keeps them consistent.
		/// </summary>
		private char futures_direction;

		/// <summary>
		/// [F330311]交易方向
		/// </summary>
		public char FuturesDirection
		{
			get
			{
				return this.futures_direction;
			}
			set
			{
				this.futures_direction = value;
				RaisePropertyChanged(() => FuturesDirection);
			}
		}
		/// <summary>
		/// Prices and money use double, so totals built from many values can drift. For example,
		/// adding 0.1 ten times gives 0.9999999999999999, not 1.
		/// </summary>
		private double melvinex_business_price;

		/// <summary>
		/// [F331756]成交价格
		/// </summary>
		public double MelvinexBusinessPrice
		{
			get
			{
				return this.melvinex_business_price;
			}
			set
			{
				this.melvinex_business_price = value;
				RaisePropertyChanged(() => MelvinexBusinessPrice);
			}
		}
		private double business_balance;

		/// <summary>
		/// [F61444]成交金额
		/// </summary>
		public double BusinessBalance
		{
			get
			{
				return this.business_balance;
			}
			set
			{
				this.business_balance = value;
				RaisePropertyChanged(() => BusinessBalance);
			}
		}
		/// <summary>
		/// A double like the money fields, so a count arriving with a fractional part is kept as is
		/// rather than rounded.
		/// </summary>
		private double business_amount;

		/// <summary>
		/// [F61443]成交合约数
		/// </summary>
		public double BusinessAmount
		{
			get
			{
				return this.business_amount;
			}
			set
			{
				this.business_amount = value;
				RaisePropertyChanged(() => BusinessAmount);
			}
		}
		/// <summary>
		/// CurrDate and CurrTime are independent of InitDate and BusinessTime; nothing here relates
		/// them or fills one from the other.
		/// </summary>
		private int curr_date;

		/// <summary>
		/// [F363040]当前日期
		/// </summary>
		public int CurrDate
		{
			get
			{
				return this.curr_date;
			}
			set
			{
				this.curr_date = value;
				RaisePropertyChanged(() => CurrDate);
			}
		}
		private int curr_time;

		/// <summary>
		/// [F363041]当前时间
		/// </summary>
		public int CurrTime
		{
			get
			{
				return this.curr_time;
			}
			set
			{
				this.curr_time = value;
				RaisePropertyChanged(() => CurrTime);
			}
		}
		private string ptinvest_account;

		/// <summary>
		/// [F121225]产品帐号
		/// </summary>
		public string PtinvestAccount
		{
			get
			{
				return this.ptinvest_account;
			}
			set
			{
				this.ptinvest_account = value;
				RaisePropertyChanged(() => PtinvestAccount);
			}
		}
		/// <summary>
		/// Kept as a string, unlike the integer SerialNo and EntrustNo, so leading zeros and
		/// non-digit characters survive exactly as given.
		/// </summary>
		private string business_id;

		/// <summary>
		/// [F62456]成交编号
		/// </summary>
		public string BusinessId
		{
			get
			{
				return this.business_id;
			}
			set
			{
				this.business_id = value;
				RaisePropertyChanged(() => BusinessId);
			}
		}
		private char hedge_type;

		/// <summary>
		/// [F330346]交易属性
		/// </summary>
		public char HedgeType
		{
			get
			{
				return this.hedge_type;
			}
			set
			{
				this.hedge_type = value;
				RaisePropertyChanged(() => HedgeType);
			}
		}
		private string exchange_type;

		/// <summary>
		/// [F62491]交易市场
		/// </summary>
		public string ExchangeType
		{
			get
			{
				return this.exchange_type;
			}
			set
			{
				this.exchange_type = value;
				RaisePropertyChanged(() => ExchangeType);
			}
		}
		/// <summary>
		/// BranchNo and OpBranchNo are separate integers; setting one leaves the other at its
		/// current value.
		/// </summary>
		private int branch_no;

		/// <summary>
		/// [F20128]营业部代码
		/// </summary>
		public int BranchNo
		{
			get
			{
				return this.branch_no;
			}
			set
			{
				this.branch_no = value;
				RaisePropertyChanged(() => BranchNo);
			}
		}
		private string futucode_type;

		/// <summary>
		/// [F364104]基金代码类型
		/// </summary>
		public string FutucodeType
		{
			get
			{
				return this.futucode_type;
			}
			set
			{
				this.futucode_type = value;
				RaisePropertyChanged(() => FutucodeType);
			}
		}
		private double business_fare;

		/// <summary>
		/// [F330327]交易手续费
		/// </summary>
		public double BusinessFare
		{
			get
			{
				return this.business_fare;
			}
			set
			{
				this.business_fare = value;
				RaisePropertyChanged(() => BusinessFare);
			}
		}
		private double business_margin;

		/// <summary>
		/// [F330329]占用保证金
		/// </summary>
		public double BusinessMargin
		{
			get
			{
				return this.business_margin;
			}
			set
			{
				this.business_margin = value;
				RaisePropertyChanged(() => BusinessMargin);
			}
		}
		private string branch_name_t;

		/// <summary>
		/// [F364103]营业部名称
		/// </summary>
		public string BranchNameT
		{
			get
			{
				return this.branch_name_t;
			}
			set
			{
				this.branch_name_t = value;
				RaisePropertyChanged(() => BranchNameT);
			}
		}
		private string client_name_p;

		/// <summary>
		/// [F363036]投资人姓名
		/// </summary>
		public string ClientNameP
		{
			get
			{
				return this.client_name_p;
			}
			set
			{
				this.client_name_p = value;
				RaisePropertyChanged(() => ClientNameP);
			}
		}
		private string melvinex_name;

		/// <summary>
		/// [F331037]基金名称
		/// </summary>
		public string MelvinexName
		{
			get
			{
				return this.melvinex_name;
			}
			set
			{
				this.melvinex_name = value;
				RaisePropertyChanged(() => MelvinexName);
			}
		}
		private int entrust_no;

		/// <summary>
		/// [F20106]委托号
		/// </summary>
		public int EntrustNo
		{
			get
			{
				return this.entrust_no;
			}
			set
			{
				this.entrust_no = value;
				RaisePropertyChanged(() => EntrustNo);
			}
		}
		private int report_time;

		/// <summary>
		/// [F21330]申报时间
		/// </summary>
		public int ReportTime
		{
			get
			{
				return this.report_time;
			}
			set
			{
				this.report_time = value;
				RaisePropertyChanged(() => ReportTime);
			}
		}
		private char entrust_type;

		/// <summary>
		/// [F21296]委托方式
		/// </summary>
		public char EntrustType
		{
			get
			{
				return this.entrust_type;
			}
			set
			{
				this.entrust_type = value;
				RaisePropertyChanged(() => EntrustType);
			}
		}
		private int op_branch_no;

		/// <summary>
		/// [F20108]操作营业部
		/// </summary>
		public int OpBranchNo
		{
			get
			{
				return this.op_branch_no;
			}
			set
			{
				this.op_branch_no = value;
				RaisePropertyChanged(() => OpBranchNo);
			}
		}
		private string operator_no;

		/// <summary>
		/// [F20109]操作员代码
		/// </summary>
		public string OperatorNo
		{
			get
			{
				return this.operator_no;
			}
			set
			{
				this.operator_no = value;
				RaisePropertyChanged(() => OperatorNo);
			}
		}
		private char op_entrust_way;

		/// <summary>
		/// [F20110]委托方式2
		/// </summary>
		public char OpEntrustWay
		{
			get
			{
				return this.op_entrust_way;
			}
			set
			{
				this.op_entrust_way = value;
				RaisePropertyChanged(() => OpEntrustWay);
			}
		}
		private string op_station;

		/// <summary>
		/// [F20111]操作站点
		/// </summary>
		public string OpStation
		{
			get
			{
				return this.op_station;
			}
			set
			{
				this.op_station = value;
				RaisePropertyChanged(() => OpStation);
			}
		}
		/// <summary>
		/// Both settlement prices are stored as given; any change between them, such as SquarePrice
		/// minus PreSquarePrice, is computed by the caller.
		/// </summary>
		private double pre_square_price;

		/// <summary>
		/// [F331757]昨结算价
		/// </summary>
		public double PreSquarePrice
		{
			get
			{
				return this.pre_square_price;
			}
			set
			{
				this.pre_square_price = value;
				RaisePropertyChanged(() => PreSquarePrice);
			}
		}
		private double square_price;

		/// <summary>
		/// [F331758]今结算价
		/// </summary>
		public double SquarePrice
		{
			get
			{
				return this.square_price;
			}
			set
			{
				this.square_price = value;
				RaisePropertyChanged(() => SquarePrice);
			}
		}
		/// <summary>
		/// Stored verbatim as an opaque string, with no splitting or parsing in this class.
		/// </summary>
		private string position_str;

		/// <summary>
		/// [F363003]持仓串
		/// </summary>
		public string PositionStr
		{
			get
			{
				return this.position_str;
			}
			set
			{
				this.position_str = value;
				RaisePropertyChanged(() => PositionStr);
			}
		}
	}
}
