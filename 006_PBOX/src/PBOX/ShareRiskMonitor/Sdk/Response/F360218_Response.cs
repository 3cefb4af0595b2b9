/*
 * Collects security base-info rows. Each Parser(IT2UnPacker) call builds a new F360218_Info from
 * the unpacker's current record and appends it, and Parser(object) appends an entry that is
 * already built. Entries therefore keep call order, and duplicates are kept.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F360218> 证券基本信息
    /// </summary>
    public class F360218_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public IList<F360218_Info> F360218_InfoList{ get; set;}

        public F360218_Response()
        {
            this.F360218_InfoList = new List<F360218_Info>();
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // A fresh object for each call keeps earlier list entries from being overwritten. The
            // unpacker is read but never advanced here.
            F360218_Info info= new F360218_Info();
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.StockCode = unpacker.GetStr("stock_code");
            info.StockType = unpacker.GetStr("stock_type");
            info.LastPrice = unpacker.GetDouble("last_price");
            info.UpPrice = unpacker.GetDouble("up_price");
            info.DownPrice = unpacker.GetDouble("down_price");
            info.SellUnit = unpacker.GetInt("sell_unit");
            info.PriceStep = unpacker.GetInt("price_step");
            this.F360218_InfoList.Add(info);
        }
        #endregion


        public void Parser(object info)
        {
            // A wrong type throws InvalidCastException before anything is added.
            this.F360218_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F360218_Info)info);
        }
    }
}
