/*
 * Holds one query-result row as a bindable object. Each public property wraps a private field, and
 * its setter stores the value and then raises a change notification so bound views refresh. Most
 * properties carry a LabelItem attribute giving a display caption, and the two Double ones also
 * set a DecimalDigits count; RowCount, OrigDirectNo, EnableAmount, AuditTime and PositionStr have
 * no label. No property checks or converts its input and none depends on another, so they may be
 * set in any order.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace DirectQry.Sdk.Model
{
    /// <summary>
    /// Derives from ObservableObject, whose RaisePropertyChanged each setter below calls; the class
    /// adds no state beyond the backing fields.
    /// </summary>
    public class F361572_Info : ObservableObject 
    {
        #region Constructor
        /// <summary>
        /// The body is empty, so a new instance starts with Int32 fields at 0, Double fields at 0.0
        /// and String fields at null until a caller assigns them; code that formats a fresh
        /// instance must cope with those nulls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public F361572_Info()
        {
		}
		#endregion
		#region Properties
		/// <summary>
		/// Backs RowCount, which has no LabelItem, unlike most properties here, so code that builds
		/// captions from that attribute finds none for it.
		/// </summary>
		private Int32 rowcount;
        public Int32 RowCount
        {
			// NoInlining stops the JIT from folding this getter into its callers, so each read
			// stays a distinct call and stack frame; every accessor in the class carries the same
			// attribute.
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.rowcount; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                // The field is written before the notification so that a handler reading RowCount
                // during the event sees the new value, not the old one; swapping the two lines
                // would hand listeners stale data. The setter does not compare old and new values,
                // so assigning the same number still raises the event.
                this.rowcount = value;
                // The property is named by a lambda instead of a string literal, so the compiler
                // checks that the reference exists and a rename carries through; every setter uses
                // this pattern.
                this.RaisePropertyChanged(() => this.RowCount);
            }
        }
        
        /// <summary>
        /// Int32 backing field, so an unassigned instance reports 0 rather than an empty value.
        /// </summary>
        private Int32 direct_no;
        [LabelItem("指令编号：")]
        public Int32 DirectNo
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.direct_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.direct_no = value;
                this.RaisePropertyChanged(() => this.DirectNo);
            }
        }
        
        /// <summary>
        /// Unlabelled Int32 beside DirectNo; like it, it defaults to 0 and accepts any value,
        /// negatives included.
        /// </summary>
        private Int32 orig_direct_no;
        public Int32 OrigDirectNo
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.orig_direct_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.orig_direct_no = value;
                this.RaisePropertyChanged(() => this.OrigDirectNo);
            }
        }
        
        /// <summary>
        /// String fields such as this one take null or empty text without complaint; the setter
        /// passes whatever it gets straight to the field.
        /// </summary>
        private String trade_unit;
        [LabelItem("交易单元：")]
        public String TradeUnit
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.trade_unit; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.trade_unit = value;
                this.RaisePropertyChanged(() => this.TradeUnit);
            }
        }
        
        private String client_name;
        [LabelItem("交易单元名称：")]
        public String ClientName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.client_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.client_name = value;
                this.RaisePropertyChanged(() => this.ClientName);
            }
        }
        
        private String prod_account;
        [LabelItem("产品编号：")]
        public String ProdAccount
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.prod_account; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.prod_account = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }
        
        private String product_name;
        [LabelItem("产品名称：")]
        public String ProductName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.product_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.product_name = value;
                this.RaisePropertyChanged(() => this.ProductName);
            }
        }
        
        /// <summary>
        /// Stored as an Int32, not a DateTime, so no date validation or conversion happens here and
        /// any formatting is left to the consumer.
        /// </summary>
        private Int32 init_date;
        [LabelItem("交易日期：")]
        public Int32 InitDate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.init_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.init_date = value;
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
        
        /// <summary>
        /// Same Int32 form as InitDate, while the paired CurrTime below is a String.
        /// </summary>
        private Int32 curr_date;
        [LabelItem("下达日期：")]
        public Int32 CurrDate
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.curr_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.curr_date = value;
                this.RaisePropertyChanged(() => this.CurrDate);
            }
        }
        
        /// <summary>
        /// Kept as text, so the time is held exactly as supplied and cannot be compared or sorted
        /// numerically without parsing first.
        /// </summary>
        private String curr_time;
        [LabelItem("下达时间：")]
        public String CurrTime
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.curr_time; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.curr_time = value;
                this.RaisePropertyChanged(() => this.CurrTime);
            }
        }
        
        private String direct_status;
        [LabelItem("指令状态：")]
        public String DirectStatus
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.direct_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.direct_status = value;
                this.RaisePropertyChanged(() => this.DirectStatus);
            }
        }
        
        private String exchange_type;
        [LabelItem("交易类别：")]
        public String ExchangeType
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.exchange_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        
        /// <summary>
        /// The code and the name below are independent fields; setting one neither updates nor
        /// checks the other.
        /// </summary>
        private String melvinex_code;
        [LabelItem("合约代码：")]
        public String MelvinexCode
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.melvinex_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.melvinex_code = value;
                this.RaisePropertyChanged(() => this.MelvinexCode);
            }
        }
        
        private String melvinex_name;
        [LabelItem("合约名称：")]
        public String MelvinexName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.melvinex_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.melvinex_name = value;
                this.RaisePropertyChanged(() => this.MelvinexName);
            }
        }
        
        private String entrust_type;
        [LabelItem("委托类别：")]
        public String EntrustType
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.entrust_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.entrust_type = value;
                this.RaisePropertyChanged(() => this.EntrustType);
            }
        }
        
        private String pt_entrust_prop;
        [LabelItem("委托属性：")]
        public String PtEntrustProp
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.pt_entrust_prop; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.pt_entrust_prop = value;
                this.RaisePropertyChanged(() => this.PtEntrustProp);
            }
        }
        
        private String entrust_bs;
        [LabelItem("买卖方向：")]
        public String EntrustBs
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.entrust_bs; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.entrust_bs = value;
                this.RaisePropertyChanged(() => this.EntrustBs);
            }
        }
        
        private String futures_direction;
        [LabelItem("开平仓方向：")]
        public String FuturesDirection
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.futures_direction; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.futures_direction = value;
                this.RaisePropertyChanged(() => this.FuturesDirection);
            }
        }
        
        /// <summary>
        /// DecimalDigits = 6 on the label asks for six decimal places, so 3.5 would read 3.500000
        /// where that setting is honoured; the stored Double itself is not rounded here.
        /// </summary>
        private Double melvinex_entrust_price;
        [LabelItem("委托价格：", DecimalDigits = 6)]
        public Double MelvinexEntrustPrice
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.melvinex_entrust_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.melvinex_entrust_price = value;
                this.RaisePropertyChanged(() => this.MelvinexEntrustPrice);
            }
        }
        
        /// <summary>
        /// DecimalDigits = 2 here, so a value of 100 would read 100.00 under the same setting,
        /// while the raw Double keeps full precision.
        /// </summary>
        private Double entrust_amount;
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public Double EntrustAmount
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.entrust_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.entrust_amount = value;
                this.RaisePropertyChanged(() => this.EntrustAmount);
            }
        }
        
        /// <summary>
        /// Carries no LabelItem, and nothing in this class ties it to EntrustAmount or checks that
        /// it stays within that amount.
        /// </summary>
        private Double enable_amount;
        public Double EnableAmount
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.enable_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.enable_amount = value;
                this.RaisePropertyChanged(() => this.EnableAmount);
            }
        }
        
        private String hedge_type;
        [LabelItem("投机/套保类型：")]
        public String HedgeType
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.hedge_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.hedge_type = value;
                this.RaisePropertyChanged(() => this.HedgeType);
            }
        }
        
        private String operator_no;
        [LabelItem("操作员编号：")]
        public String OperatorNo
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.operator_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.operator_no = value;
                this.RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        
        /// <summary>
        /// Unlabelled although the two audit operator fields after it are labelled, so a
        /// caption-driven view would list the operator but not this time.
        /// </summary>
        private String audit_time;
        public String AuditTime
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.audit_time; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.audit_time = value;
                this.RaisePropertyChanged(() => this.AuditTime);
            }
        }
        
        private String audit_operator_no;
        [LabelItem("复核操作员编号：")]
        public String AuditOperatorNo
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.audit_operator_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.audit_operator_no = value;
                this.RaisePropertyChanged(() => this.AuditOperatorNo);
            }
        }
        
        private String audit_operator_name;
        [LabelItem("复核操作员姓名：")]
        public String AuditOperatorName
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.audit_operator_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.audit_operator_name = value;
                this.RaisePropertyChanged(() => this.AuditOperatorName);
            }
        }
        
        private String role_type;
        [LabelItem("角色类别：")]
        public String RoleType
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.role_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.role_type = value;
                this.RaisePropertyChanged(() => this.RoleType);
            }
        }
        
        /// <summary>
        /// Free text; the setter neither trims it nor limits its length.
        /// </summary>
        private String remark;
        [LabelItem("备注：")]
        public String Remark
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.remark = value;
                this.RaisePropertyChanged(() => this.Remark);
            }
        }
        
        /// <summary>
        /// Last field, unlabelled like RowCount; it is stored and notified the same way as the
        /// others, and no other member of this class uses it.
        /// </summary>
        private String position_str;
        public String PositionStr
        {
			[MethodImpl(MethodImplOptions.NoInlining)]get { return this.position_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]set 
            {
                this.position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }
        #endregion
    }
}
