/*
 * Collects F6820208_Info records, one per reply row, in a List fixed at construction by a readonly
 * field with no setter. The unpacker overload reads seventeen named fields from the current row
 * into a new record; the object overload appends a caller-built record after a cast.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6820208_Response : IResponse
    {
        private readonly IList<F6820208_Info> _F6820208_InfoList;
        public IList<F6820208_Info> F6820208_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820208_InfoList; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820208_Response()
        {
            _F6820208_InfoList = new List<F6820208_Info>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F6820208_InfoList.Add((F6820208_Info)info);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker)
        {
        F6820208_Info info = new F6820208_Info();
            info.InitDate = unpacker.GetInt("init_date");
            info.OperatorNo = unpacker.GetStr("operator_no");
            info.TradeUnit = unpacker.GetStr("trade_unit");
            info.EntrustNo = unpacker.GetInt("entrust_no");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.StockCode = unpacker.GetStr("stock_code");
            info.EntrustBs = unpacker.GetChar("entrust_bs");
            info.EntrustPrice = unpacker.GetDouble("entrust_price");           
            info.EntrustAmount = unpacker.GetDouble("entrust_amount");
            info.BusinessAmount = unpacker.GetDouble("business_amount");
            info.BusinessPrice = unpacker.GetDouble("business_price");
            info.EntrustType = unpacker.GetChar("entrust_type");
            info.EntrustStatus = unpacker.GetChar("entrust_status");
            info.PtEntrustProp=unpacker.GetStr("pt_entrust_prop");
            info.StockName = unpacker.GetStr("stock_name");
            info.WithdrawAmount = unpacker.GetDouble("withdraw_amount");
            info.BusinessBalance = unpacker.GetDouble("business_balance");
            F6820208_InfoList.Add(info);
        }
    }
}
