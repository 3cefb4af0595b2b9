/*
 * Accumulates rows of the 6820201 reply in a list the constructor creates. The unpacker overload
 * reads nine price, unit and code fields into a new F6820201_Info per call, and the object
 * overload appends a record built elsewhere.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
  public class F6820201_Response : IResponse
  {
    public List<F6820201_Info> F6820201_InfoList { get; private set; }
    public F6820201_Response()
    {
      F6820201_InfoList = new List<F6820201_Info>();
    }

    public void Parser(object info)
    {
      // Any type other than F6820201_Info throws InvalidCastException on the cast.
      F6820201_InfoList.Add((F6820201_Info)info);
    }
    public void Parser(IT2UnPacker unpacker)
    {
      var item = new F6820201_Info();
      item.DownPrice = unpacker.GetDouble("down_price");
      item.ExchangeType = unpacker.GetStr("exchange_type");
      item.PriceStep = unpacker.GetDouble("price_step");
      item.SellUnit = unpacker.GetDouble("sell_unit");
      item.StockCode = unpacker.GetStr("stock_code");
      item.StockType = unpacker.GetStr("stock_type");
      item.UpPrice = unpacker.GetDouble("up_price");
      item.LastPrice = unpacker.GetDouble("last_price");
      item.AssetPrice = unpacker.GetDouble("asset_price");
      F6820201_InfoList.Add(item);
    }
  }
}
