/*
 * Holds one risk-index record for trade behavior control: index and parameter ids, risk factor,
 * comparison operator, threshold, trigger flag, account, asset type, validity window, branch and
 * product. Every setter stores the value and then calls RaisePropertyChanged with an expression
 * that selects that property, even when the value is unchanged. ThresholdName is the only derived
 * member, and it rebuilds a display label from the threshold fields on each read. Several fields
 * share names with F368009_Request but differ in type, so a caller copying between them must
 * convert.
 */
using HSUCF.WPF.Core;

namespace PBOX.TradeBehaviorControl.Sdk.Model
{
	public class F368008_Info : ObservableObject
	{
		private int num;
		public int Num
		{
			get { return num; }
			set
			{
				num = value;
				this.RaisePropertyChanged(() => Num);
			}
		}
		private string ptriskindex_id;
		public string PtRiskIndexId
		{
			get { return ptriskindex_id; }
			set
			{
				ptriskindex_id = value;
				this.RaisePropertyChanged(() => PtRiskIndexId);
			}
		}
		private int param_id;
		public int ParamId
		{
			get { return param_id; }
			set
			{
				param_id = value;
				this.RaisePropertyChanged(() => ParamId);
			}
		}
		private string pt_trade_riskfactor_id;
		public string PtTradeRiskFactorId
		{
			get { return pt_trade_riskfactor_id; }
			set
			{
				pt_trade_riskfactor_id = value;
				this.RaisePropertyChanged(() => PtTradeRiskFactorId);
			}
		}
		private string comparison_operator;
		public string ComparisonOperator
		{
			get { return comparison_operator; }
			set
			{
				comparison_operator = value;
				this.RaisePropertyChanged(() => ComparisonOperator);
			}
		}
		/// <summary>
		/// ThresholdName displays this value multiplied by 100, so 0.5 appears as 50.
		/// </summary>
		private double threshold_value;
		public double ThresholdValue
		{
			get { return threshold_value; }
			set
			{
				threshold_value = value;
				this.RaisePropertyChanged(() => ThresholdValue);
			}
		}
		private string trigger_flag;
		public string TriggerFlag
		{
			get { return trigger_flag; }
			set
			{
				trigger_flag = value;
				this.RaisePropertyChanged(() => TriggerFlag);
			}
		}
		/// <summary>
		/// This value is appended to ThresholdName after the fixed text 累计委托笔数&gt;.
		/// </summary>
		private int pt_parameter_value;
		public int PtParameterValue
		{
			get { return pt_parameter_value; }
			set
			{
				pt_parameter_value = value;
				this.RaisePropertyChanged(() => PtParameterValue);
			}
		}
		private string riskindex_name;
        /// <summary>
        /// 风控指标名称
        /// </summary>
		public string RiskIndexName
		{
			get { return riskindex_name; }
			set
			{
				riskindex_name = value;
				this.RaisePropertyChanged(() => RiskIndexName);
			}
		}
		private string account_no;
        /// <summary>
        /// 资金帐号
        /// </summary>
		public string AccountNo
		{
			get { return account_no; }
			set
			{
				account_no = value;
				this.RaisePropertyChanged(() => AccountNo);
			}
		}
		private string pt_trade_behavior_kind;
		public string PtTradeBehaviorKind
		{
			get { return pt_trade_behavior_kind; }
			set
			{
				pt_trade_behavior_kind = value;
				this.RaisePropertyChanged(() => PtTradeBehaviorKind);
			}
		}
		private string ptcontrol_kind;
		public string PtControlKind
		{
			get { return ptcontrol_kind; }
			set
			{
				ptcontrol_kind = value;
				this.RaisePropertyChanged(() => PtControlKind);
			}
		}
		private string ptasset_type;
        /// <summary>
        /// 交易品种
        /// </summary>
		public string PtAssetType
		{
			get { return ptasset_type; }
			set
			{
				ptasset_type = value;
				this.RaisePropertyChanged(() => PtAssetType);
			}
		}
		private string en_ptasset_type_detail;
		public string EnPtAssetTypeDetail
		{
			get { return en_ptasset_type_detail; }
			set
			{
				en_ptasset_type_detail = value;
				this.RaisePropertyChanged(() => EnPtAssetTypeDetail);
			}
		}
		/// <summary>
		/// BeginTime and EndTime are plain ints, and this class applies no time format or range
		/// check to them.
		/// </summary>
		private int begin_time;
        /// <summary>
        /// 有效起始时间
        /// </summary>
		public int BeginTime
		{
			get { return begin_time; }
			set
			{
				begin_time = value;
				this.RaisePropertyChanged(() => BeginTime);
			}
		}
		private int end_time;
        /// <summary>
        /// 有效截至时间
        /// </summary>
		public int EndTime
		{
			get { return end_time; }
			set
			{
				end_time = value;
				this.RaisePropertyChanged(() => EndTime);
			}
		}
		private string build_datetime;
		public string BuildDatetime
		{
			get { return build_datetime; }
			set
			{
				build_datetime = value;
				this.RaisePropertyChanged(() => BuildDatetime);
			}
		}
		/// <summary>
		/// BranchNo is a string here, while F360516_Info and F368009_Request hold it as an int, so
		/// copying it between them needs a conversion.
		/// </summary>
		private string branch_no;
		public string BranchNo
		{
			get { return branch_no; }
			set
			{
				branch_no = value;
				this.RaisePropertyChanged(() => BranchNo);
			}
		}
        private string product_name;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                this.RaisePropertyChanged(() => ProductName);
            }
        }
        
        /// <summary>
        /// The backing field only keeps the last string built by the getter, and nothing else
        /// writes it.
        /// </summary>
        private string threshold_name;
        public string ThresholdName
        {
            // The label is rebuilt on every read: factor id, a comma, the operator followed
            // directly by the threshold times 100, a comma, the trigger flag, and then the fixed
            // count clause. For example, factor "3", operator ">", threshold 0.5, flag "1" and
            // parameter 10 give "3,>50,1,累计委托笔数>10". Null string fields concatenate as empty text.
            get
            {
                threshold_name = this.pt_trade_riskfactor_id + "," + this.comparison_operator + (this.threshold_value * 100).ToString() + "," + this.trigger_flag + ",累计委托笔数>" + PtParameterValue.ToString();
                return threshold_name;
            }

        }
    }
}
