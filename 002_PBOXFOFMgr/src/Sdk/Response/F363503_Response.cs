/*
 * Gathers per-product figures from a response into a list of F363503_Info, one entry per
 * Parser(unpacker) call. That method reads 53 named fields of the current row into a new item and
 * appends it. These cover identifiers, balances, shares, return ratios, volatilities and market
 * values. Parser(object) appends an item built elsewhere. Unlike the sibling responses, this list
 * can only be replaced from inside the class, so callers can add to it but not swap it.
 */
using System.Collections.Generic;
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUCFCommunication = HSUCF.Communication;
using HSUF.Wpf.Core;

namespace PBOX.FOFMgr.Sdk.Response
{
    public class F363503_Response : IResponse
    {
        /// <summary>
        /// The list is named F363003_InfoList although its items are F363503_Info. Its private
        /// setter is used only in the constructor, so it is always that one list.
        /// </summary>
        public IList<F363503_Info> F363003_InfoList { get; private set; }

        public F363503_Response()
        {
            this.F363003_InfoList = new List<F363503_Info>();
        }

        /// <summary>
        /// Casting throws InvalidCastException for any other type, leaving the list unchanged.
        /// </summary>
        public void Parser(object info)
        {
            F363003_InfoList.Add((F363503_Info)info);
        }

        public void Parser(HSUCFCommunication.IT2UnPacker unpacker)
        {
            // A fresh item per call keeps entries independent, and nothing is added until every
            // field has been read.
            F363503_Info info = new F363503_Info ();
            info.AasbusinSource = unpacker.GetChar("aasbusin_source");
            info.BenchmarkReturns = unpacker.GetDouble("benchmark_returns");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.MasterFeederFlag = unpacker.GetChar("master_feeder_flag");
            info.ProdAccount = unpacker.GetStr("prod_account");
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProdGroupNo = unpacker.GetStr("prodgroup_no");
            info.RiskFreeRatio = unpacker.GetDouble("risk_free_ratio");
            info.SHBalance = unpacker.GetDouble("sh_balance");
            info.SHShare = unpacker.GetDouble("sh_share");
            info.StartBalance = unpacker.GetDouble("start_balance");
            info.StartShare = unpacker.GetDouble("start_share");
            info.ProductName = unpacker.GetStr("product_name");
            info.LastNetValue = unpacker.GetDouble("last_net_value");
            info.AccumIncome = unpacker.GetDouble("accum_income");
            info.RealHoldIncome = unpacker.GetDouble("real_hold_income");
            info.UnitNetValue = unpacker.GetDouble("unit_net_value");
            info.WithdrawalRatio = unpacker.GetDouble("withdrawal_ratio");
            info.LoseBenchmarkRetratio = unpacker.GetDouble("lose_benchmark_retratio");
            info.SumIncomeRatio = unpacker.GetDouble("sum_income_ratio");
            info.AnnualIncomeRatio = unpacker.GetDouble("annual_income_ratio");
            info.TodayIncomeRatio = unpacker.GetDouble("today_income_ratio");
            info.LastWeekIncomeRatio = unpacker.GetDouble("last_week_incomeratio");
            info.LastMonthIncomeRatio = unpacker.GetDouble("last_month_incomeratio");
            info.LastSeasonIncomeRatio = unpacker.GetDouble("last_season_incomeratio");
            info.LastHalfyearIncomeRatio = unpacker.GetDouble("last_halfyear_incomeratio");
            info.YearIncomeRatio = unpacker.GetDouble("year_income_ratio");
            info.MaxDrawDownRatio = unpacker.GetDouble("max_drawdown_ratio");
            // max_regain_days is read as a double, not an integer.
            info.MaxRegainDays = unpacker.GetDouble("max_regain_days");
            info.SharpRatio = unpacker.GetDouble("sharp_ratio");
            info.SortinoRatio = unpacker.GetDouble("sortino_ratio");
            info.CalmarRatio = unpacker.GetDouble("calmar_ratio");
            info.AnnualVolatility = unpacker.GetDouble("annual_volatility");
            info.DailyVolatility = unpacker.GetDouble("daily_volatility");
            info.DownWardVolatility = unpacker.GetDouble("downward_volatility");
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
            // market_value, interest_cycle_float, max_net_value and hold_ratio use the GetDouble
            // overload that takes a second argument of 0, unlike the other double fields.
            info.MarketValue = unpacker.GetDouble("market_value", 0);
            // open_date and nav_date arrive as integers and are stored unconverted.
            info.OpenDate = unpacker.GetInt("open_date");
            info.InterestCycleFloat = unpacker.GetDouble("interest_cycle_float", 0);
            info.MaxNetValue = unpacker.GetDouble("max_net_value", 0);
            info.ProdManager = unpacker.GetStr("prod_manager");
            // TotailShare is filled from the current_share key, whose name differs from the
            // property's.
            info.TotailShare = unpacker.GetDouble("current_share");
            info.HoldRatio = unpacker.GetDouble("hold_ratio", 0);
            info.NavDate = unpacker.GetInt("nav_date");

            // Entries from both Parser overloads go into the same constructor-made list, in call
            // order.
            this.F363003_InfoList.Add(info);
        }
    }
}
