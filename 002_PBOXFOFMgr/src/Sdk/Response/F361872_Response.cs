/*
 * Collects per-product figures into F361872_Info items in an observable list. These figures
 * include return ratios, volatilities, drawdown and recovery days, and market values split by
 * asset kind. The constructor creates the list. Each Parser(unpacker) call reads one row's named
 * fields into a new item and appends it. Parser(object) appends an item built elsewhere. Neither
 * overload moves the unpacker to another row, so reading several rows depends on the caller.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    public class F361872_Response: IResponse
    {
        public F361872_Response()
        {
            // Both Parser overloads add to this list unchecked, so it is created before either can
            // run.
            F361872_InfoList = new ObservableCollection<F361872_Info>();
        }

        private System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361872_Info> f361872InfoList;

        /// <summary>
        /// Replacing the list redirects later Parser calls to the new collection. Views bound to
        /// the old one stop seeing additions unless they rebind.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361872_Info> F361872_InfoList
	{
		get {  return f361872InfoList; }
		set { f361872InfoList = value; }
	}

        #region IResponse 成员

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Every value is stored as received. Parser computes none of the ratios, volatilities
            // or asset totals, so values that disagree with each other pass through unchanged.
            F361872_Info info = new F361872_Info();
            info.ProdAccount = unpacker.GetStr("prod_account");
            info.ProdCode = unpacker.GetStr("prod_code");
            // branch_no, regain_days, max_regain_days and init_date are the only int reads, and
            // prod_account and prod_code the only strings. Every other field is read as a double.
            info.BranchNo = unpacker.GetInt("branch_no");
            // All getters here use the one-argument form, so no fallback value is passed for an
            // absent field.
            info.AccumIncome = unpacker.GetDouble("accum_income");
            info.RealHoldIncome = unpacker.GetDouble("real_hold_income");
            info.UnitNetValue = unpacker.GetDouble("unit_net_value");
            info.WithdrawalRatio = unpacker.GetDouble("withdrawal_ratio");
            info.LoseBenchmarkRetratio = unpacker.GetDouble("lose_benchmark_retratio");
            info.SumIncomeRatio = unpacker.GetDouble("sum_income_ratio");
            info.AnnualIncomeRatio = unpacker.GetDouble("annual_income_ratio");
            info.TodayIncomeRatio = unpacker.GetDouble("today_income_ratio");
            info.LastWeekIncomeratio = unpacker.GetDouble("last_week_incomeratio");
            info.LastMonthIncomeratio = unpacker.GetDouble("last_month_incomeratio");
            info.LastSeasonIncomeratio = unpacker.GetDouble("last_season_incomeratio");
            info.LastHalfyearIncomeratio = unpacker.GetDouble("last_halfyear_incomeratio");
            info.YearIncomeRatio = unpacker.GetDouble("year_income_ratio");
            info.MaxNetValue = unpacker.GetDouble("max_net_value");
            info.RegainDays = unpacker.GetInt("regain_days");
            info.MaxDrawdownRatio = unpacker.GetDouble("max_drawdown_ratio");
            info.MaxRegainDays = unpacker.GetInt("max_regain_days");
            info.SharpRatio = unpacker.GetDouble("sharp_ratio");
            info.SortinoRatio = unpacker.GetDouble("sortino_ratio");
            info.CalmarRatio = unpacker.GetDouble("calmar_ratio");
            info.AnnualVolatility = unpacker.GetDouble("annual_volatility");
            info.DailyVolatility = unpacker.GetDouble("daily_volatility");
            info.DownwardVolatility = unpacker.GetDouble("downward_volatility");
            info.AnnualDownwardVolatility = unpacker.GetDouble("annual_downward_volatility");
            info.Last20DaysVolatility = unpacker.GetDouble("last20_days_volatility");
            info.StockAsset = unpacker.GetDouble("stock_asset");
            info.BondMarketValue = unpacker.GetDouble("bond_market_value");
            info.FundMarketValue = unpacker.GetDouble("fund_market_value");
            info.SpifMarketValue = unpacker.GetDouble("spif_market_value");
            info.BfMarketValue = unpacker.GetDouble("bf_market_value");
            info.CfMarketValue = unpacker.GetDouble("cf_market_value");
            info.FundAsset = unpacker.GetDouble("fund_asset");
            info.OptMarketValue = unpacker.GetDouble("opt_market_value");
            info.InitDate = unpacker.GetInt("init_date");



            // Appending keeps earlier entries, so a reused instance holds rows from every earlier
            // call. Each Add raises CollectionChanged.
            this.F361872_InfoList.Add(info);


        }

        public void Parser(object info)
        {
            // The cast throws InvalidCastException for any other type, while null is added as a
            // null entry.
            this.F361872_InfoList.Add((F361872_Info)info);
        }

        #endregion
    }
}
