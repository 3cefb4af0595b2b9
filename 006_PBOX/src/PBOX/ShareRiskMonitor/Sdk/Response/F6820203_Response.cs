/*
 * Collects F6820203_Info holding records, one per reply row, in an IList whose setter is public.
 * The unpacker overload copies sixteen named fields of the current row into a new record; the
 * object overload appends a record built elsewhere. F6820207_Response reads the same sixteen
 * fields in the same order.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6820203_Response : IResponse
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820203_Response()
        {
            F6820203_InfoList = new List<F6820203_Info>();
        }

        private IList<F6820203_Info> _F6820203_InfoList;
        /// <summary>
        /// Because the setter is public, a caller can replace or null the list; a later Parser call
        /// on a null list throws NullReferenceException.
        /// </summary>
        public IList<F6820203_Info> F6820203_InfoList
        {

            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820203_InfoList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _F6820203_InfoList = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker)
        {
            F6820203_Info info = new F6820203_Info();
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

            F6820203_InfoList.Add(info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F6820203_InfoList.Add((F6820203_Info)info);
        }
    }
}
