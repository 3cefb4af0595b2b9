/*
 * Gathers rows of the 6820300 reply into an observable list created once by the constructor. Each
 * unpacker call reads eleven fields into a new F6820300_Info and appends it. The object overload
 * appends a record built elsewhere.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
  public class F6820300_Response : IResponse
  {
    public F6820300_Response()
    {
      F6820300_InfoList = new ObservableCollection<F6820300_Info>();
    }

    public ObservableCollection<F6820300_Info> F6820300_InfoList { get; private set; }

    public void Parser(object info)
    {
      // A wrong type throws InvalidCastException, and null is stored as a null entry.
      F6820300_InfoList.Add((F6820300_Info)info);
    }
    public void Parser(IT2UnPacker unpacker)
    {
      var item = new F6820300_Info();

      item.ExchangeType = unpacker.GetStr("exchange_type");
      item.MelvinexCode = unpacker.GetStr("melvinex_code");
      item.MelvinexName = unpacker.GetStr("melvinex_name");
      item.HoldAmount = unpacker.GetDouble("hold_amount");
      // entrust_bs and hedge_type are the only char reads. Amounts, margin and asset values are
      // read as doubles, and codes and names as strings.
      item.EntrustBs = unpacker.GetChar("entrust_bs");
      item.HedgeType = unpacker.GetChar("hedge_type");
      item.HoldMargin = unpacker.GetDouble("hold_margin");
      item.OldCurrentAmount = unpacker.GetDouble("old_current_amount");
      item.TodayCurrentAmount = unpacker.GetDouble("today_current_amount");
      item.MelvinexAsset = unpacker.GetDouble("melvinex_asset");
      item.AssetBalance = unpacker.GetDouble("asset_balance");
      F6820300_InfoList.Add(item);
    }
  }
}
