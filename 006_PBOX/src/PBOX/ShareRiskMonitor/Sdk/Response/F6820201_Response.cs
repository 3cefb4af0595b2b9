/*
 * Collects F6820201_Info records, one per reply row, in a List that callers can read and add to
 * but not replace, since the setter is private. The unpacker overload maps the current row's named
 * price and code fields into a fresh record; the object overload appends a caller-built record.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
  public class F6820201_Response : IResponse
    {
        private List<F6820201_Info> _F6820201_InfoList;
        public List<F6820201_Info> F6820201_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820201_InfoList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _F6820201_InfoList = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820201_Response()
        {
            F6820201_InfoList = new List<F6820201_Info>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F6820201_InfoList.Add((F6820201_Info)info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker)
        {
            F6820201_Info info = new F6820201_Info();        
            info.DownPrice = unpacker.GetDouble("down_price");
            info.ExchangeType = unpacker.GetStr("exchange_type");   
            info.PriceStep = unpacker.GetDouble("price_step");
            info.SellUnit = unpacker.GetDouble("sell_unit");
            info.StockCode = unpacker.GetStr("stock_code");
            info.StockType = unpacker.GetChar("stock_type");
            info.UpPrice = unpacker.GetDouble("up_price");
            info.LastPrice = unpacker.GetDouble("last_price");
            info.AssetPrice = unpacker.GetDouble("asset_price");
            F6820201_InfoList.Add(info);
        }        
    }       
}
