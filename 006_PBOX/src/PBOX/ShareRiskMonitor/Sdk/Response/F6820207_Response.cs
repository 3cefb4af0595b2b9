/*
 * Collects F6820207_Info records, reading the same sixteen fields in the same order as
 * F6820203_Response. Unlike that class, the backing field is readonly and there is no setter, so
 * the List created in the constructor is the only instance this response ever holds.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6820207_Response : IResponse
    {
        /// <summary>
        /// Being readonly, it is assigned only in the constructor; callers can still add to or
        /// clear the list through the getter.
        /// </summary>
        private readonly IList<F6820207_Info> _F6820207_InfoList;
        public IList<F6820207_Info> F6820207_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820207_InfoList; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820207_Response()
        {
            _F6820207_InfoList = new List<F6820207_Info>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F6820207_InfoList.Add((F6820207_Info)info);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker) 
        {
           F6820207_Info info = new F6820207_Info();
            info.AssetPrice = unpacker.GetDouble("asset_price");
            info.ClientName = unpacker.GetStr("client_name");
            info.ClosePrice = unpacker.GetDouble("close_price");
            info.CostPrice = unpacker.GetDouble("cost_price");
            info.CurrentAmount = unpacker.GetDouble("current_amount");
            info.EnableAmount = unpacker.GetDouble("enable_amount");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.StkCodeStatus = unpacker.GetChar("stkcode_status");
            info.StockAsset = unpacker.GetDouble("stock_asset");
            info.StockCode = unpacker.GetStr("stock_code");
            info.StockName = unpacker.GetStr("stock_name");
            info.StockType = unpacker.GetStr("stock_type");
            info.TradeUnit = unpacker.GetStr("trade_unit");
            info.RiskFlag = unpacker.GetChar("risk_flag");
            info.LastPrice = unpacker.GetDouble("last_price");
            info.AssetProp = unpacker.GetChar("asset_prop");

            F6820207_InfoList.Add(info);
        }
    }
}
