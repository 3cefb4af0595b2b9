/*
 * Holds the decoded reply of function 6111000 in a single F6111000_Info object.
 * Parser(IT2UnPacker) reads named fields from the unpacker into that object, using an int, string,
 * double or char getter for each field. Parser(object) swaps in an info object that was already
 * built. The constructor creates the object first, so the unpacker path can assign into it on a
 * fresh response.
 */
using HSUCF.Communication;

using HSUF.Wpf.Core.Sdk;

using PBOX.ShareRiskMonitor.Common.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Common.Sdk.Response
{
  public class F6111000_Response : IResponse
  {
    #region Methods
    public F6111000_Response()
    {
      // Created here because Parser(IT2UnPacker) only writes into existing properties and never
      // creates the object itself.
      F6111000_Info = new F6111000_Info();
    }

    #endregion

    #region Fields
    F6111000_Info f6111000_Info;

    #endregion

    #region Properties
    public F6111000_Info F6111000_Info
    {
      get { return f6111000_Info; }
      set { f6111000_Info = value; }
    }

    #endregion

    #region IResponse Members
    /// <summary>
    /// Reads one set of values at the unpacker's current position and moves no cursor itself.
    /// error_no and error_info land in the same object as the data fields, so they are read from
    /// F6111000_Info like any other field.
    /// </summary>
    public void Parser(IT2UnPacker unpacker)
    {
      F6111000_Info.BranchNo = unpacker.GetInt("branch_no");
      F6111000_Info.ExchangeType = unpacker.GetStr("exchange_type");
      F6111000_Info.StockCode = unpacker.GetStr("stock_code");
      F6111000_Info.StockName = unpacker.GetStr("stock_name");
      F6111000_Info.StockType = unpacker.GetStr("stock_type");
      F6111000_Info.MoneyType = unpacker.GetStr("money_type");
      F6111000_Info.LastPrice = unpacker.GetDouble("last_price");
      F6111000_Info.UpPrice = unpacker.GetDouble("up_price");
      F6111000_Info.DownPrice = unpacker.GetDouble("down_price");
      F6111000_Info.HighAmount = unpacker.GetInt("high_amount");
      F6111000_Info.LowAmount = unpacker.GetInt("low_amount");
      F6111000_Info.HandFlag = unpacker.GetChar("hand_flag");
      F6111000_Info.StockInterest = unpacker.GetInt("stock_interest");
      F6111000_Info.NoticeNo = unpacker.GetInt("notice_no");
      F6111000_Info.NoticeInfo = unpacker.GetStr("notice_info");
      F6111000_Info.DelistFlag = unpacker.GetChar("delist_flag");
      F6111000_Info.DelistDate = unpacker.GetInt("delist_date");
      F6111000_Info.ParValue = unpacker.GetInt("par_value");
      F6111000_Info.ErrorNo = unpacker.GetInt("error_no");
      F6111000_Info.ErrorInfo = unpacker.GetStr("error_info");
      F6111000_Info.StbtransType = unpacker.GetChar("stbtrans_type");
      F6111000_Info.StbtransStatus = unpacker.GetChar("stbtrans_status");
      F6111000_Info.EnableAmount = unpacker.GetDouble("enable_amount");
      F6111000_Info.EnableBalance = unpacker.GetDouble("enable_balance");
      F6111000_Info.CreditBalance = unpacker.GetDouble("credit_balance");
      F6111000_Info.FinUsedQuota = unpacker.GetDouble("fin_used_quota");
      F6111000_Info.SloUsedQuota = unpacker.GetDouble("slo_used_quota");
      F6111000_Info.BondTerm = unpacker.GetInt("bond_term");
      F6111000_Info.FundUsedDays = unpacker.GetInt("fund_used_days");
      F6111000_Info.BuyUnit = unpacker.GetInt("buy_unit");
      F6111000_Info.SellUnit = unpacker.GetInt("sell_unit");
    }

    /// <summary>
    /// The cast throws InvalidCastException for an object of another type. A null argument leaves
    /// F6111000_Info null, and a later Parser(IT2UnPacker) call would then throw
    /// NullReferenceException.
    /// </summary>
    public void Parser(object info)
    {
      F6111000_Info = (F6111000_Info)info;
    }

    #endregion
  }
}
