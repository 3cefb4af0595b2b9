/*
 * Holds the return and risk indicators of one product account as a single F361877_Info rather than
 * a list. Parser with an unpacker writes the account codes, return ratios, drawdown, volatilities,
 * Sharpe, Sortino and Calmar ratios, and the per-asset-class return and volatility figures into
 * the existing object. Parser with an object swaps in a whole instance.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.FOFMgr.Sdk.Model;

namespace PBOX.FOFMgr.Sdk.Response
{
	/// <summary>
	///     收益及风险指标查询
	/// </summary>
	public class F361877_Response : IResponse
	{
		/// <summary>
		/// This is the only state; both Parser overloads act on it.
		/// </summary>
		F361877_Info _f361877_Info;

		public F361877_Response()
		{
			// Created up front because Parser with an unpacker writes into this instance and never
			// creates one.
			F361877_Info = new F361877_Info();
		}

		/// <summary>
		///     F361877_Info
		/// </summary>
		public F361877_Info F361877_Info
		{
			get { return _f361877_Info; }
			// Once the object is replaced, later unpacker parses fill the new instance; setting
			// null makes the next such parse throw NullReferenceException.
			set { _f361877_Info = value; }
		}



		/// <summary>
		///     Parser IT2UnPacker
		/// </summary>
		public void Parser(IT2UnPacker unpacker)
		{

			// Fields are overwritten in place, so a second call replaces every value from the
			// first and only the last parsed reply survives. Any reference taken to this object
			// earlier sees the new values.
			F361877_Info.BranchNo = unpacker.GetInt("branch_no");// = "分支机构代码";	

			F361877_Info.ProdAccount = unpacker.GetStr("prod_account");// = "产品资产账户";	

			F361877_Info.ProdCode = unpacker.GetStr("prod_code");// = "产品代码";      

			F361877_Info.ProdgroupNo = unpacker.GetStr("prodgroup_no");// = "投资组合代码";

			F361877_Info.SumIncomeRatio = unpacker.GetDouble("sum_income_ratio");// = "累计收益率";

			F361877_Info.LoseBenchmarkRetratio = unpacker.GetDouble("lose_benchmark_retratio");// = "超越基准收益率";

			F361877_Info.AnnualIncomeRatio = unpacker.GetDouble("annual_income_ratio");// = "年化收益率";

			F361877_Info.MaxNetValue = unpacker.GetDouble("max_net_value");// = "最大估值日间净值";

			F361877_Info.MaxRegainDays = unpacker.GetInt("max_regain_days");// = "最大回撤恢复期";

			F361877_Info.MaxDrawdownRatio = unpacker.GetDouble("max_drawdown_ratio");// = "最大回撤率";

			F361877_Info.DailyVolatility = unpacker.GetDouble("daily_volatility");// = "日波动率";

			F361877_Info.AnnualVolatility = unpacker.GetDouble("annual_volatility");// = "年化波动率";

			F361877_Info.DownwardVolatility = unpacker.GetDouble("downward_volatility");// = "下行波动率";

			F361877_Info.AnnualDownwardVolatility = unpacker.GetDouble("annual_downward_volatility");// = "年化下行波动率";

			F361877_Info.SharpRatio = unpacker.GetDouble("sharp_ratio");// = "夏普比率";

			F361877_Info.SortinoRatio = unpacker.GetDouble("sortino_ratio");// = "索提诺比率";

			F361877_Info.CalmarRatio = unpacker.GetDouble("calmar_ratio");// = "卡玛比率";

			F361877_Info.StockSumIncomeRatio = unpacker.GetDouble("stock_sum_income_ratio");// = "股票累计收益率";

			F361877_Info.BondSumIncomeRatio = unpacker.GetDouble("bond_sum_income_ratio");// = "债券累计收益率";

			F361877_Info.FundSumIncomeRatio = unpacker.GetDouble("fund_sum_income_ratio");// = "基金累计收益率";

			F361877_Info.InterestSumIncomeRatio = unpacker.GetDouble("interest_sum_income_ratio");// = "资金累计收益率";

			F361877_Info.SpifSumIncomeRatio = unpacker.GetDouble("spif_sum_income_ratio");// = "新股申购累计收益率";

			F361877_Info.BfSumIncomeRatio = unpacker.GetDouble("bf_sum_income_ratio");// = "银行理财累计收益率";

			F361877_Info.CfSumIncomeRatio = unpacker.GetDouble("cf_sum_income_ratio");// = "券商理财累计收益率";

			F361877_Info.OptSumIncomeRatio = unpacker.GetDouble("opt_sum_income_ratio");// = "期权累计收益率";

			F361877_Info.StockAnnualVolatility = unpacker.GetDouble("stock_annual_volatility");// = "股票年化波动率";

			F361877_Info.BondAnnualVolatility = unpacker.GetDouble("bond_annual_volatility");// = "债券年化波动率";

			F361877_Info.FundAnnualVolatility = unpacker.GetDouble("fund_annual_volatility");// = "基金年化波动率";

			F361877_Info.SpifAnnualVolatility = unpacker.GetDouble("spif_annual_volatility");// = "新股申购年化波动率";

			F361877_Info.BfAnnualVolatility = unpacker.GetDouble("bf_annual_volatility");// = "银行理财年化波动率";

			F361877_Info.CfAnnualVolatility = unpacker.GetDouble("cf_annual_volatility");// = "券商理财年化波动率";

			F361877_Info.OptAnnualVolatility = unpacker.GetDouble("opt_annual_volatility");// = "期权年化波动率";
		}

		public void Parser(object info)
		{
			// Stores the caller's reference, not a copy, so later unpacker parses write into the
			// caller's object; an argument of another type throws InvalidCastException and keeps
			// the current instance.
			F361877_Info = (F361877_Info)info;	
		}
	}
}
