/*
 * Holds one row of a fund risk configuration query: branch, risk indicator, top-level risk code
 * and name, formula text, comparison operator and two thresholds. Setters only store values.
 * IsChecked is the only property that calls RaisePropertyChanged, so it is the only one a bound
 * view follows after the first read.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	///     基金风险配置查询 结果
	/// </summary>
	public class F363509_Info : ObservableObject
	{
		/// <summary>
		/// This setter, like all of them except IsChecked, raises no notification, so later
		/// assignments do not reach a view that is already bound.
		/// </summary>
		private int branch_no;
		/// <summary>
		///  营业部代码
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
			}
		}
		private int risk_index_id;
		/// <summary>
		///  风险指标代码
		/// </summary>
		public int RiskIndexId
		{
			get
			{
				return this.risk_index_id;
			}
			set
			{
				this.risk_index_id = value;
			}
		}
		private int pt_fof_risk_no;
		/// <summary>
		///  FOF顶层风险代码
		/// </summary>
		public int PtFofRiskNo
		{
			get
			{
				return this.pt_fof_risk_no;
			}
			set
			{
				this.pt_fof_risk_no = value;
			}
		}
		/// <summary>
		/// The only notifying property here, so a two-way bound checkbox stays in sync when this
		/// flag is set from code.
		/// </summary>
		private bool _isChecked;
		/// <summary>
		///  是否区分投资者级别
		/// </summary>
		public bool IsChecked
		{
			get
			{
				return this._isChecked;
			}
			set
			{
				this._isChecked = value;
				RaisePropertyChanged(() => IsChecked);
			}
		}
		private string pt_fof_risk_name;
		/// <summary>
		///  FOF顶层风险名称
		/// </summary>
		public string PtFofRiskName
		{
			get
			{
				return this.pt_fof_risk_name;
			}
			set
			{
				this.pt_fof_risk_name = value;
			}
		}
		private string formula_introduction;
		/// <summary>
		///  公式概述
		/// </summary>
		public string FormulaIntroduction
		{
			get
			{
				return this.formula_introduction;
			}
			set
			{
				this.formula_introduction = value;
			}
		}
		/// <summary>
		/// Stored independently of ComparisonOperatorName; changing the char does not update the
		/// displayed name, so both must be set together.
		/// </summary>
		private char comparison_operator;
		/// <summary>
		///   比较符
		/// </summary>
		public char ComparisonOperator
		{
			get
			{
				return this.comparison_operator;
			}
			set
			{
				this.comparison_operator = value;
			}
		}
		private string comparison_operator_name;
		/// <summary>
		///  比较符名称
		/// </summary>
		public string ComparisonOperatorName
		{
			get
			{
				return this.comparison_operator_name;
			}
			set
			{
				this.comparison_operator_name = value;
			}
		}
		/// <summary>
		/// ThresholdValue and PtThresholdValue are separate doubles; this class never compares them
		/// with each other or applies ComparisonOperator to them.
		/// </summary>
		private double threshold_value;
		/// <summary>
		///  阈值
		/// </summary>
		public double ThresholdValue
		{
			get
			{
				return this.threshold_value;
			}
			set
			{
				this.threshold_value = value;
			}
		}
		private double pt_threshold_value;
		/// <summary>
		///  产品阈值
		/// </summary>
		public double PtThresholdValue
		{
			get
			{
				return this.pt_threshold_value;
			}
			set
			{
				this.pt_threshold_value = value;
			}
		}
	}
}
