/*
 * Holds one entrust record as a set of bindable properties. Numbers, dates, times and amounts use
 * int or double fields, single-letter flags use char fields, and codes, names and accounts use
 * strings. Each property pairs a private backing field with a setter that stores the value and
 * then raises a change notification through the inherited RaisePropertyChanged, so anything bound
 * to an instance is told when a field is set. No property validates, converts or reads another, so
 * fields may be assigned in any order.
 */
using HSUCF.WPF.Core;
using System.Linq.Expressions;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	/// The class declares no constructor, so each int and double starts at 0, each char at '\0' and
	/// each string at null until a caller assigns it.
	/// </summary>
	public class F361950_Info : ObservableObject
	{
		//委托编号
		private int entrust_no;

		public int EntrustNo
		{
			get { return this.entrust_no; }
			set
			{
				// The field is written before the notification is raised, so a listener that reads
				// EntrustNo in its handler sees the new value; swapping these two lines would give
				// it the old one.
				this.entrust_no = value;
				// No equality check guards this call, so assigning the same number again still
				// raises a notification; every setter in this class behaves the same way.
				this.RaisePropertyChanged(() => this.EntrustNo);
			}
		}
		//委托日期
		private int init_date;

		public int InitDate
		{
			get { return this.init_date; }
			set
			{
				// Kept as a bare int with no format or range check here, so 0 or a negative value
				// is stored exactly as given.
				this.init_date = value;
				this.RaisePropertyChanged(() => this.InitDate);
			}
		}
		//委托时间
		private int entrust_time;

		public int EntrustTime
		{
			get { return this.entrust_time; }
			set
			{
				this.entrust_time = value;
				// The lambda names the property in code rather than as a string literal, so
				// renaming EntrustTime through a refactoring keeps the notification matched to it.
				this.RaisePropertyChanged(() => this.EntrustTime);
			}
		}
		//标的代码
		private string melvinex_code;

		public string MelvinexCode
		{
			get { return this.melvinex_code; }
			set
			{
				this.melvinex_code = value;
				this.RaisePropertyChanged(() => this.MelvinexCode);
			}
		}
		//委托状态
		private char entrust_status;

		/// <summary>
		/// An unset flag holds '\0', which cannot be told apart from a '\0' that was explicitly
		/// assigned.
		/// </summary>
		public char EntrustStatus
		{
			get { return this.entrust_status; }
			set
			{
				this.entrust_status = value;
				this.RaisePropertyChanged(() => this.EntrustStatus);
			}
		}
		//买卖方向
		private char entrust_bs;

		public char EntrustBs
		{
			get { return this.entrust_bs; }
			set
			{
				this.entrust_bs = value;
				this.RaisePropertyChanged(() => this.EntrustBs);
			}
		}
		//开平仓方向
		private char futures_direction;

		public char FuturesDirection
		{
			get { return this.futures_direction; }
			set
			{
				this.futures_direction = value;
				this.RaisePropertyChanged(() => this.FuturesDirection);
			}
		}
		//套保标记
		private char hedge_type;

		public char HedgeType
		{
			get { return this.hedge_type; }
			set
			{
				this.hedge_type = value;
				this.RaisePropertyChanged(() => this.HedgeType);
			}
		}
		//委托数量
		private double entrust_amount;

		public double EntrustAmount
		{
			get { return this.entrust_amount; }
			set
			{
				this.entrust_amount = value;
				this.RaisePropertyChanged(() => this.EntrustAmount);
			}
		}
		//成交数量
		private double business_amount;

		public double BusinessAmount
		{
			get { return this.business_amount; }
			set
			{
				// EntrustAmount and BusinessAmount are independent doubles: nothing here keeps the
				// filled amount at or below the entrusted amount, so 100 entrusted with 150 filled
				// is stored as set.
				this.business_amount = value;
				this.RaisePropertyChanged(() => this.BusinessAmount);
			}
		}
		//委托价格
		private double melvinex_entrust_price;

		public double MelvinexEntrustPrice
		{
			get { return this.melvinex_entrust_price; }
			set
			{
				this.melvinex_entrust_price = value;
				this.RaisePropertyChanged(() => this.MelvinexEntrustPrice);
			}
		}
		//成交价格
		private double business_balance;

		public double BusinessBalance
		{
			get { return this.business_balance; }
			set
			{
				// Stored exactly as assigned; no value in this class is computed from
				// BusinessAmount or MelvinexEntrustPrice.
				this.business_balance = value;
				this.RaisePropertyChanged(() => this.BusinessBalance);
			}
		}
		//当前委托合约手续费
		private double curr_entrust_fare;

		public double CurrEntrustFare
		{
			get { return this.curr_entrust_fare; }
			set
			{
				this.curr_entrust_fare = value;
				this.RaisePropertyChanged(() => this.CurrEntrustFare);
			}
		}
		//当前委托保证金
		private double curr_entrust_margin;

		public double CurrEntrustMargin
		{
			get { return this.curr_entrust_margin; }
			set
			{
				this.curr_entrust_margin = value;
				this.RaisePropertyChanged(() => this.CurrEntrustMargin);
			}
		}
		//当前委托交易所保证金
		private double curr_exch_entrust_margin;

		public double CurrExchEntrustMargin
		{
			get { return this.curr_exch_entrust_margin; }
			set
			{
				// CurrEntrustMargin and CurrExchEntrustMargin have no link between them; setting
				// one raises a notification only for itself, not for the other.
				this.curr_exch_entrust_margin = value;
				this.RaisePropertyChanged(() => this.CurrExchEntrustMargin);
			}
		}
		//营业部代码
		private int branch_no;

		public int BranchNo
		{
			get { return this.branch_no; }
			set
			{
				this.branch_no = value;
				this.RaisePropertyChanged(() => this.BranchNo);
			}
		}
		//资金账号
		private string ptinvest_account;

		public string PtinvestAccount
		{
			get { return this.ptinvest_account; }
			set
			{
				this.ptinvest_account = value;
				this.RaisePropertyChanged(() => this.PtinvestAccount);
			}
		}
		//币种类别
		private string money_type;

		public string MoneyType
		{
			get { return this.money_type; }
			set
			{
				this.money_type = value;
				this.RaisePropertyChanged(() => this.MoneyType);
			}
		}
		//交易所代码
		private string exchange_type;

		public string ExchangeType
		{
			get { return this.exchange_type; }
			set
			{
				this.exchange_type = value;
				this.RaisePropertyChanged(() => this.ExchangeType);
			}
		}
		//委托类型
		private char entrust_type;

		public char EntrustType
		{
			get { return this.entrust_type; }
			set
			{
				this.entrust_type = value;
				this.RaisePropertyChanged(() => this.EntrustType);
			}
		}
		/// <summary>
		/// Unlike EntrustType, which is a char, this is a string, so it can hold a multi-character
		/// value or stay null.
		/// </summary>
		private string entrust_prop;

		public string EntrustProp
		{
			get { return this.entrust_prop; }
			set
			{
				this.entrust_prop = value;
				this.RaisePropertyChanged(() => this.EntrustProp);
			}
		}
		//委托批号
		private int batch_no;

		public int BatchNo
		{
			get { return this.batch_no; }
			set
			{
				this.batch_no = value;
				this.RaisePropertyChanged(() => this.BatchNo);
			}
		}
		//委托序号
		private string confirm_id;

		public string ConfirmId
		{
			get { return this.confirm_id; }
			set
			{
				// BatchNo is an int but ConfirmId is a string, so leading zeros or non-digit
				// characters in ConfirmId pass through unchanged.
				this.confirm_id = value;
				this.RaisePropertyChanged(() => this.ConfirmId);
			}
		}
		//成交条件
		private char time_condition;

		public char TimeCondition
		{
			get { return this.time_condition; }
			set
			{
				this.time_condition = value;
				this.RaisePropertyChanged(() => this.TimeCondition);
			}
		}
		//强平原因
		private char forcedrop_reason;

		public char ForcedropReason
		{
			get { return this.forcedrop_reason; }
			set
			{
				this.forcedrop_reason = value;
				this.RaisePropertyChanged(() => this.ForcedropReason);
			}
		}
		//操作员营业部
		private int op_branch_no;

		public int OpBranchNo
		{
			get { return this.op_branch_no; }
			set
			{
				this.op_branch_no = value;
				this.RaisePropertyChanged(() => this.OpBranchNo);
			}
		}
		//操作员代码
		private string operator_no;

		public string OperatorNo
		{
			get { return this.operator_no; }
			set
			{
				this.operator_no = value;
				this.RaisePropertyChanged(() => this.OperatorNo);
			}
		}
		//委托方式
		private char op_entrust_way;

		public char OpEntrustWay
		{
			get { return this.op_entrust_way; }
			set
			{
				this.op_entrust_way = value;
				this.RaisePropertyChanged(() => this.OpEntrustWay);
			}
		}
		//操作站点
		private string op_station;

		public string OpStation
		{
			get { return this.op_station; }
			set
			{
				this.op_station = value;
				this.RaisePropertyChanged(() => this.OpStation);
			}
		}
		//申报时间
		private int report_time;

		public int ReportTime
		{
			get { return this.report_time; }
			set
			{
				this.report_time = value;
				this.RaisePropertyChanged(() => this.ReportTime);
			}
		}
		//委托客户姓名
		private string client_name_p;

		public string ClientNameP
		{
			get { return this.client_name_p; }
			set
			{
				this.client_name_p = value;
				this.RaisePropertyChanged(() => this.ClientNameP);
			}
		}
		//营业部名称
		private string branch_name_t;

		public string BranchNameT
		{
			get { return this.branch_name_t; }
			set
			{
				this.branch_name_t = value;
				this.RaisePropertyChanged(() => this.BranchNameT);
			}
		}
		//操作员姓名
		private string operator_name;

		public string OperatorName
		{
			get { return this.operator_name; }
			set
			{
				this.operator_name = value;
				this.RaisePropertyChanged(() => this.OperatorName);
			}
		}
		//标的名称
		private string melvinex_name;

		public string MelvinexName
		{
			get { return this.melvinex_name; }
			set
			{
				this.melvinex_name = value;
				this.RaisePropertyChanged(() => this.MelvinexName);
			}
		}
		//每手数量
		private int amount_per_hand;

		public int AmountPerHand
		{
			get { return this.amount_per_hand; }
			set
			{
				// This is an int while the amount fields are doubles. Dividing a double amount by
				// it, as in 300.0 / 100 = 3.0, yields a double, and a 0 here yields infinity
				// rather than an exception.
				this.amount_per_hand = value;
				this.RaisePropertyChanged(() => this.AmountPerHand);
			}
		}
		//证券类型
		private string futucode_type;

		public string FutucodeType
		{
			get { return this.futucode_type; }
			set
			{
				this.futucode_type = value;
				this.RaisePropertyChanged(() => this.FutucodeType);
			}
		}
		//计量单位
		private char melvinex_report_unit;

		public char MelvinexReportUnit
		{
			get { return this.melvinex_report_unit; }
			set
			{
				this.melvinex_report_unit = value;
				this.RaisePropertyChanged(() => this.MelvinexReportUnit);
			}
		}
		/// <summary>
		/// ErrorMsg follows the same store-then-notify pattern as the fields above. The class never
		/// sets it itself, so it stays null unless a caller assigns it.
		/// </summary>
		private string error_msg;
		public string ErrorMsg
		{
			get
			{
				return this.error_msg;
			}
			set
			{
				this.error_msg = value;
				this.RaisePropertyChanged(() => this.ErrorMsg);
			}
		}
		/// <summary>
		/// PositionStr is a plain string that this class neither parses nor reads; it holds
		/// whatever the caller supplies, or null if nothing was assigned.
		/// </summary>
		private string position_str;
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
	}
}
