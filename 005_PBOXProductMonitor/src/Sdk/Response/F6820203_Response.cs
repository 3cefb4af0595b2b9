/*
 * Accumulates rows of the 6820203 reply. Each unpacker call reads sixteen fields into a new
 * F6820203_Info, and the object overload appends a record built elsewhere. Both Parser overloads
 * add to whatever list the property currently holds.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
  public class F6820203_Response : IResponse
  {
    private IList<F6820203_Info> _f6820203_InfoList;
    public F6820203_Response()
    {
      F6820203_InfoList = new List<F6820203_Info>();
    }

    /// <summary>
    /// Unlike the sibling responses, this list can be replaced through a public setter. Setting
    /// null makes Parser throw NullReferenceException, and a read-only IList makes Add throw
    /// NotSupportedException.
    /// </summary>
    public IList<F6820203_Info> F6820203_InfoList
    {
      get { return _f6820203_InfoList; }
      set { _f6820203_InfoList = value; }
    }

    public void Parser(IT2UnPacker unpacker)
    {
      F6820203_Info item = new F6820203_Info();
      item.AssetPrice = unpacker.GetDouble("asset_price");
      item.ClientName = unpacker.GetStr("client_name");
      item.ClosePrice = unpacker.GetDouble("close_price");
      item.CostPrice = unpacker.GetDouble("cost_price");
      item.CurrentAmount = unpacker.GetDouble("current_amount");
      item.EnableAmount = unpacker.GetDouble("enable_amount");
      item.ExchangeType = unpacker.GetStr("exchange_type");
      item.StkCodeStatus = unpacker.GetChar("stkcode_status");
      item.StockAsset = unpacker.GetDouble("stock_asset");
      item.StockCode = unpacker.GetStr("stock_code");
      item.StockName = unpacker.GetStr("stock_name");
      item.StockType = unpacker.GetStr("stock_type");
      // Here trade_unit is read without the empty-string second argument.
      item.TradeUnit = unpacker.GetStr("trade_unit");
      // risk_flag and asset_prop join stkcode_status as the char-typed fields.
      item.RiskFlag = unpacker.GetChar("risk_flag");
      item.LastPrice = unpacker.GetDouble("last_price");
      item.AssetProp = unpacker.GetChar("asset_prop");
      F6820203_InfoList.Add(item);
    }

    public void Parser(object info)
    {
      F6820203_InfoList.Add((F6820203_Info)info);
    }
  }
}
