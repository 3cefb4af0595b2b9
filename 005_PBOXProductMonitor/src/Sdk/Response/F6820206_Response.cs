/*
 * Collects drop and price rows. Each Parser(IT2UnPacker) call copies eight named fields into a new
 * F6820206_Info and appends it, and Parser(object) appends a record built elsewhere.
 */
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F6820206_Response : IResponse
    {
        /// <summary>
        /// Typed as IList with a public setter, so a caller may put in any list. A fixed-size one
        /// such as an array makes Add throw NotSupportedException.
        /// </summary>
        public IList<F6820206_Info> F6820206_InfoList { get; set; }
        public F6820206_Response()
        {
            F6820206_InfoList = new List<F6820206_Info>();
        }
        #region IResponse 成员

        public void Parser(object info)
        {
            F6820206_InfoList.Add((F6820206_Info)info);
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F6820206_Info info = new F6820206_Info();
            info.DropAmount = unpacker.GetDouble("drop_amount");

            info.DropBalance = unpacker.GetDouble("drop_balance");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.StockCode = unpacker.GetStr("stock_code");
            info.TradeUnit = unpacker.GetStr("trade_unit");
            info.StockName = unpacker.GetStr("stock_name");

            info.AssetPrice = unpacker.GetDouble("asset_price");
            info.LastPrice = unpacker.GetDouble("last_price");
            
            F6820206_InfoList.Add(info);
        }
        #endregion
    }

}
