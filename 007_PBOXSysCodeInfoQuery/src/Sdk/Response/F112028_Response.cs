/*
 * Gathers security records from a service reply into an observable list that a WPF view can bind
 * to. Each call to the unpacker overload reads one record, taken from whatever row the unpacker is
 * currently on, and appends it. The object overload appends a record that was built elsewhere.
 * Records pile up in the same list across calls, so a caller wanting fresh results needs a new
 * instance or must clear the list first.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Framework.Xaml.Converters;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    /// <summary>
    /// 标准证券查询功能，返回字段
    /// </summary>
    public class F112028_Response : IResponse
    {
        /// <summary>
        /// Builds the list up front so that either parser overload can append on its first call
        /// without a null check.
        /// </summary>
        public F112028_Response()
        {
            F112028_InfoList = new ObservableCollection<F112028_Info>();
        }

        #region 属性
        
        /// <summary>
        /// The setter is public, so a caller may swap in its own collection, and both parsers then
        /// add to that one. Setting it to null makes the next Add throw NullReferenceException.
        /// </summary>
        public ObservableCollection<F112028_Info> F112028_InfoList { get; set; }

        #endregion
        

        #region IResponse 成员

        /// <summary>
        /// Maps the unpacker's current row into a single F112028_Info by field name. It does not
        /// loop over rows, so a caller handling a multi-row reply must call it once per row.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            IntToDateTimeConverter T = new IntToDateTimeConverter();
  
            // A new object per call keeps earlier rows already in the list from being overwritten.
            F112028_Info Info = new F112028_Info();
            Info.StockCode = unpacker.GetStr("stock_code");
            Info.Exchange_type = unpacker.GetStr("exchange_type");
            Info.InternalCode = unpacker.GetStr("internal_code");
            Info.StockName = unpacker.GetStr("stock_name");
            Info.StockType = unpacker.GetStr("stock_type");
            Info.SubStockType = unpacker.GetStr("sub_stock_type");
            // Flag-style fields are read as single characters rather than strings.
            Info.ReportDirection = unpacker.GetChar("report_direction");
            Info.FundDirection = unpacker.GetChar("fund_direction");
            Info.StockDirection = unpacker.GetChar("stock_direction");
            Info.MatchType = unpacker.GetChar("match_type");
            Info.StkcodeStatus = unpacker.GetChar("stkcode_status");
            Info.FundFrozen = unpacker.GetChar("fund_frozen");
            Info.DefaultpriceType = unpacker.GetChar("defaultprice_type");
            // Price and balance fields use decimal, which keeps exact fractional values instead of
            // binary floating point.
            Info.UpPrice = unpacker.GetDecimal("up_price");
            Info.DownPrice = unpacker.GetDecimal("down_price");
            Info.SpellCode = unpacker.GetStr("spell_code");
            Info.RelativeCode = unpacker.GetStr("relative_code");
            Info.FrozenCode = unpacker.GetStr("frozen_code");
            Info.BuyUnit = unpacker.GetInt("buy_unit");
            Info.SellUnit = unpacker.GetInt("sell_unit");
            Info.PriceStep = unpacker.GetInt("price_step");
            Info.ParValue = unpacker.GetDecimal("par_value");
            Info.StkcodeCtrlstr = unpacker.GetStr("stkcode_ctrlstr");
            Info.EnNntrusWay = unpacker.GetStr("en_entrust_way");
            Info.StockBackN = unpacker.GetInt("stock_back_n");
            Info.FundBackN = unpacker.GetInt("fund_back_n");
            Info.AmountPerHand = unpacker.GetInt("amount_per_hand");
            Info.BasepriceType = unpacker.GetChar("baseprice_type");
            Info.TnType = unpacker.GetChar("tn_type");
            Info.LimitpriceType = unpacker.GetChar("limitprice_type");
            Info.LimitValueUp = unpacker.GetInt("limit_value_up");
            Info.LimitValueLow = unpacker.GetInt("limit_value_low");
            Info.DefaultPrice = unpacker.GetDecimal("default_price");
            // Dates stay as raw integers here, and no conversion is applied before storing them.
            Info.MarketDate = unpacker.GetInt("market_date");
            Info.IssueDate = unpacker.GetInt("issue_date");
            Info.BasePrice = unpacker.GetDecimal("base_price");
            Info.BondTerm = unpacker.GetInt("bond_term");
            Info.PriceGrade = unpacker.GetInt("price_grade");
            Info.LastPrice = unpacker.GetDecimal("last_price");
            Info.ClosepPrice = unpacker.GetDecimal("close_price");
            Info.HoldAmount = unpacker.GetInt("hold_amount");
            Info.DelistFlag = unpacker.GetChar("delist_flag");
            Info.DelistDate = unpacker.GetInt("delist_date");
            Info.BuyClient = unpacker.GetStr("buy_client");
            Info.SellClient = unpacker.GetStr("sell_client");
            Info.BuyHolder = unpacker.GetStr("buy_holder");
            Info.SellHolder = unpacker.GetStr("sell_holder");
            Info.EligRiskLevel = unpacker.GetInt("elig_risk_level");
            Info.LowAmount = unpacker.GetInt("low_amount");
            Info.HighAmount = unpacker.GetInt("high_amount");
            Info.LowBalance = unpacker.GetDecimal("low_balance");
            Info.HighBalance = unpacker.GetDecimal("high_balance");
            Info.CancelLowBalance = unpacker.GetDecimal("cancel_low_balance");
            Info.CancelHighBalance = unpacker.GetDecimal("cancel_high_balance");
            Info.Trustee = unpacker.GetChar("trustee");
            Info.Overdraw = unpacker.GetChar("overdraw");
            Info.AssetFlag = unpacker.GetChar("asset_flag");
            Info.FundRealback = unpacker.GetChar("fund_real_back");
            Info.StockRealBack = unpacker.GetChar("stock_real_back");
            Info.ReportUnit = unpacker.GetInt("report_unit");
            Info.StoreUnit = unpacker.GetInt("store_unit");
            Info.TransPrice = unpacker.GetDecimal("trans_price");
      
            // The record is appended only after every field is read, so an exception from any
            // getter leaves the list unchanged.
            F112028_InfoList.Add(Info);

        }

        /// <summary>
        /// Lets a caller add a record that was already built instead of unpacking one.
        /// </summary>
        public void Parser(object info)
        {
            // An argument of any other type throws InvalidCastException; a null argument passes
            // the cast and is added as a null entry.
            F112028_InfoList.Add((F112028_Info)info);
        }

        #endregion
    }
}
