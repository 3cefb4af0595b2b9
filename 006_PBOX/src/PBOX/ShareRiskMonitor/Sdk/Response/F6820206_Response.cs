/*
 * Collects F6820206_Info records in an IList with a public setter, one record per call to either
 * Parser overload. The unpacker overload reads eight named fields from the current row, including
 * drop_amount and drop_balance, and leaves row stepping to the caller.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
   public class F6820206_Response : IResponse
    {
        private IList<F6820206_Info> _F6820206_InfoList;
        /// <summary>
        /// Replacing the list through the public setter redirects later appends; the old instance
        /// keeps only what it already had.
        /// </summary>
        public IList<F6820206_Info> F6820206_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820206_InfoList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _F6820206_InfoList = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820206_Response()
        {
            F6820206_InfoList = new List<F6820206_Info>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F6820206_InfoList.Add((F6820206_Info)info);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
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
    }
}
