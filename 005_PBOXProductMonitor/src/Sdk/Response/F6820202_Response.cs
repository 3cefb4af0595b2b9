/*
 * Accumulates rows of the 6820202 reply in a list created by the constructor. Each unpacker call
 * reads sixteen named fields into one new F6820202_Info. The object overload appends a ready
 * record. Calls only add, so the list length equals the number of rows fed in.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
  public class F6820202_Response : IResponse
  {
    public List<F6820202_Info> F6820202_InfoList { get; private set; }
    public F6820202_Response()
    {
      F6820202_InfoList = new List<F6820202_Info>();
    }

    public void Parser(object info)
    {
      F6820202_InfoList.Add((F6820202_Info)info);
    }
    public void Parser(IT2UnPacker unpacker)
    {
      var item = new F6820202_Info();
      item.AssetPrice = unpacker.GetDouble("asset_price");
      item.ClientName = unpacker.GetStr("client_name");
      item.CostPrice = unpacker.GetDouble("cost_price");
      item.CurrentAmount = unpacker.GetDouble("current_amount");
      item.DropIncomeFloat = unpacker.GetDouble("drop_income_float");
      item.EnableAmount = unpacker.GetDouble("enable_amount");
      item.LastPrice = unpacker.GetDouble("last_price");
      item.ProfitBalance = unpacker.GetDouble("profit_balance");
      // Only ptinvest_account and trade_unit pass an explicit empty-string second argument to
      // GetStr. The other string reads pass just the name.
      item.PtinvestAccount = unpacker.GetStr("ptinvest_account", "");
      // stkcode_status and account_type are read as single chars, not strings.
      item.StkcodeStatus = unpacker.GetChar("stkcode_status");
      item.StockAsset = unpacker.GetDouble("stock_asset");
      item.StockCode = unpacker.GetStr("stock_code");
      item.StockName = unpacker.GetStr("stock_name");
      item.TradeUnit = unpacker.GetStr("trade_unit", "");
      item.ExchangeType = unpacker.GetStr("exchange_type");
      item.AccountType = unpacker.GetChar("account_type");
      F6820202_InfoList.Add(item);
    }
  }
}
