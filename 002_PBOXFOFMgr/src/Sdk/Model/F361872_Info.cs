namespace PBOX.FOFMgr.Sdk.Model
{
/// <summary>
/// Holds one row of product performance and holding figures, one settable property per column, and
/// each property's remark names the column it mirrors, so keep that pairing when renaming or
/// retyping a property. Nothing here validates or converts a value, so whatever a caller assigns is
/// kept as given. The numeric properties are plain int and double, which start at zero, so a figure
/// that was never filled in cannot be told apart from a real zero. The string properties start as
/// null.
/// </summary>
public class F361872_Info{/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:VARCHAR2(256) _ prod_account：(无数据).(暂缺)</remarks>
public string ProdAccount { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:VARCHAR2(256) _ prod_code：(无数据).(暂缺)</remarks>
public string ProdCode { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:VARCHAR2(256) _ branch_no：(无数据).(暂缺)</remarks>
public int BranchNo { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ accum_income：(无数据).累计收益</remarks>
public double AccumIncome { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ real_hold_income：(无数据).持仓收益</remarks>
public double RealHoldIncome { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ unit_net_value：(无数据).单位净值</remarks>
public double UnitNetValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ withdrawal_ratio：(无数据).从业绩基准最大回撤</remarks>
public double WithdrawalRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ lose_benchmark_retratio：(无数据).从业绩基准亏损</remarks>
public double LoseBenchmarkRetratio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ sum_income_ratio：(无数据).累计收益率</remarks>
public double SumIncomeRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ annual_income_ratio：(无数据).年化收益</remarks>
public double AnnualIncomeRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ today_income_ratio：(无数据).当日收益</remarks>
public double TodayIncomeRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ last_week_incomeratio：(无数据).近1周收益率</remarks>
public double LastWeekIncomeratio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ last_month_incomeratio：(无数据).近1月收益率</remarks>
public double LastMonthIncomeratio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ last_season_incomeratio：(无数据).近1季度收益率</remarks>
public double LastSeasonIncomeratio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ last_halfyear_incomeratio：(无数据).近半年收益率</remarks>
public double LastHalfyearIncomeratio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ year_income_ratio：(无数据).近1年收益率</remarks>
public double YearIncomeRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(15,8) _ max_net_value：(无数据).历史最大单位净值</remarks>
public double MaxNetValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(22,2) _ regain_days：(无数据).净值恢复天数</remarks>
public int RegainDays { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ max_drawdown_ratio：(无数据).历史最大回撤(%)</remarks>
public double MaxDrawdownRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(22,2) _ max_regain_days：(无数据).历史最大回撤恢复天数</remarks>
public int MaxRegainDays { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ sharp_ratio：(无数据).夏普比率</remarks>
public double SharpRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ sortino_ratio：(无数据).索提诺比率</remarks>
public double SortinoRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ calmar_ratio：(无数据).卡尔玛比率</remarks>
public double CalmarRatio { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ annual_volatility：(无数据).年化波动率</remarks>
public double AnnualVolatility { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ daily_volatility：(无数据).日波动率</remarks>
public double DailyVolatility { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ downward_volatility：(无数据).下跌波动率</remarks>
public double DownwardVolatility { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ annual_downward_volatility：(无数据).年化下行波动率</remarks>
public double AnnualDownwardVolatility { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ last_20_days_volatility：(无数据).近20天波动率</remarks>
public double Last20DaysVolatility { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ stock_asset：(无数据).股票资产占比</remarks>
public double StockAsset { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ bond_market_value：(无数据).债券市值</remarks>
public double BondMarketValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ fund_market_value：(无数据).基金市值</remarks>
public double FundMarketValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ spif_market_value：(无数据).现货及远期市值</remarks>
public double SpifMarketValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ bf_market_value：(无数据).期货市值</remarks>
public double BfMarketValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ cf_market_value：(无数据).回购市值</remarks>
public double CfMarketValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ fund_asset：(无数据).基金资产占比</remarks>
public double FundAsset { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:NUMBER(25,8) _ opt_market_value：(无数据).期权市值</remarks>
public double OptMarketValue { get; set; }/// <summary>
/// 2016-09-28 17:46:37 自动添加
/// </summary>
/// 
/// <remarks>Oracle:DATE _ init_date：</remarks>
public int InitDate { get; set; }
}}
