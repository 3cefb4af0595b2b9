/*
 * Builds one F6820202_Info per reply row from scalar asset fields plus two nested row sets carried
 * as raw byte fields, "ptstock_clob" and "ptcompact_clob". Each raw buffer that comes back
 * non-null is opened with its own T2UnPacker and walked row by row into StockClob or
 * CrdtCompactClob items attached to the parent record. The parent is appended to F6820202_InfoList
 * only after both nested sets are read. The list is exposed as IList with a private setter, so
 * callers can add to it but not swap it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6820202_Response : IResponse
    {
        private IList<F6820202_Info> _F6820202_InfoList;
        public IList<F6820202_Info> F6820202_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820202_InfoList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _F6820202_InfoList = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820202_Response()
        {
            F6820202_InfoList = new List<F6820202_Info>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            // Appends a caller-built record as it is, nested lists included; any other argument
            // type throws InvalidCastException.
            F6820202_InfoList.Add((F6820202_Info)info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker)
        {
            F6820202_Info info = new F6820202_Info();
            // Every scalar read here passes a second argument, '0' for char fields and 0 for
            // doubles, unlike the other response classes in this namespace.
            info.AssetProp = unpacker.GetChar("asset_prop", '0');  
            info.FundAsset = unpacker.GetDouble("fund_asset", 0);
            info.MarketValue = unpacker.GetDouble("market_value", 0);
            info.ProfitRatio = unpacker.GetDouble("profit_ratio", 0);
            info.StartBalance = unpacker.GetDouble("start_balance", 0);
            info.IncomeBalance = unpacker.GetDouble("income_balance", 0);
            info.TotalAsset = unpacker.GetDouble("total_asset", 0);
            info.StopplateFlag = unpacker.GetChar("stopplate_flag", '0');
            info.BeginAsset = unpacker.GetDouble("begin_asset", 0);
            info.TotalDebit = unpacker.GetDouble("total_debit", 0);
            info.AssureScale = unpacker.GetDouble("assurescale_value",0);
            // When GetRaw returns null the whole block is skipped and no StockClob items are
            // added; the record is still appended at the end.
            byte[] clobByteBuffer = unpacker.GetRaw("ptstock_clob",null);
            if (clobByteBuffer != null)
            {
                // The nested unpacker is built from the raw bytes and disposed by the using block
                // even if a read inside throws.
                using (T2UnPacker ptstockUnpacker = new T2UnPacker(clobByteBuffer))
                {
                    // IsEOF ends the loop, and the Next call at the bottom of the body is what
                    // moves to the following nested row; without it the loop would keep rereading
                    // the same row.
                    while (!ptstockUnpacker.IsEOF)
                    {
                        F6820202_Info.StockClob item = new F6820202_Info.StockClob ();
                        // Only enable_amount, trade_unit, ptinvest_account, last_price and
                        // stock_asset pass a second argument in this loop; the other reads use the
                        // one-argument overloads.
                        item.EnableAmount = ptstockUnpacker.GetDouble("enable_amount",0);
                        item.CostPrice = ptstockUnpacker.GetDouble("cost_price");
                        item.AssetPrice = ptstockUnpacker.GetDouble("asset_price");
                        item.StkcodeStatus = ptstockUnpacker.GetChar("stkcode_status");
                        item.TradeUnit = ptstockUnpacker.GetStr("trade_unit", "");
                        item.PtinvestAccount = ptstockUnpacker.GetStr("ptinvest_account", "");
                        item.ClientName = ptstockUnpacker.GetStr("client_name");
                        item.CurrentAmount = ptstockUnpacker.GetDouble("current_amount");
                        item.StockCode = ptstockUnpacker.GetStr("stock_code");
                        item.StockName = ptstockUnpacker.GetStr("stock_name");
                        item.ExchangeType = ptstockUnpacker.GetStr("exchange_type");
                        item.LastPrice = ptstockUnpacker.GetDouble("last_price",0);
                        item.StockAsset = ptstockUnpacker.GetDouble("stock_asset",0);
                        // The method adds to PtStockClob without creating it, so F6820202_Info
                        // must supply that collection.
                        info.PtStockClob.Add(item);
                        ptstockUnpacker.Next();
                    }
                }
            }
            // Same pattern for "ptcompact_clob": a separate buffer, its own unpacker and loop,
            // filling PtCrdtCompactClob; whether it runs does not depend on the first buffer.
            byte[] crdtclobByteBuffer = unpacker.GetRaw("ptcompact_clob", null);
            if (crdtclobByteBuffer != null)
            {
                using (T2UnPacker ptcrdtUnpacker = new T2UnPacker(crdtclobByteBuffer))
                {
                    while (!ptcrdtUnpacker.IsEOF)
                    {
                        F6820202_Info.CrdtCompactClob item = new F6820202_Info.CrdtCompactClob();
                        item.TradeUnit = ptcrdtUnpacker.GetStr("trade_unit");
                        item.ClientName = ptcrdtUnpacker.GetStr("client_name");
                        item.StockCode = ptcrdtUnpacker.GetStr("stock_code");
                        item.StockName = ptcrdtUnpacker.GetStr("stock_name");
                        item.ExchangeType = ptcrdtUnpacker.GetStr("exchange_type");
                        item.AssetPrice = ptcrdtUnpacker.GetDouble("asset_price", 0);
                        item.StkcodeStatus = ptcrdtUnpacker.GetChar("stkcode_status");
                        // money_type passes the string "0" as its second argument, where the other
                        // string reads in this loop pass none.
                        item.MoneyType = ptcrdtUnpacker.GetStr("money_type", "0");
                        item.CompactType = ptcrdtUnpacker.GetChar("compact_type");
                        item.CompactSource = ptcrdtUnpacker.GetChar("compact_source");
                        item.CrdtRatio = ptcrdtUnpacker.GetDouble("crdt_ratio", 0);
                        item.BeginCompactBalance = ptcrdtUnpacker.GetDouble("begin_compact_balance", 0);
                        item.BeginCompactAmount = ptcrdtUnpacker.GetDouble("begin_compact_amount", 0);
                        item.BeginCompactFare = ptcrdtUnpacker.GetDouble("begin_compact_fare", 0);
                        item.RealOccupedBalance = ptcrdtUnpacker.GetDouble("real_occuped_balance", 0);
                        item.RealOccupedAmount = ptcrdtUnpacker.GetDouble("real_occuped_amount", 0);
                        item.RealCompactBalance = ptcrdtUnpacker.GetDouble("real_compact_balance", 0);
                        item.RealCompactAmount = ptcrdtUnpacker.GetDouble("real_compact_amount", 0);
                        item.RealCompactFare = ptcrdtUnpacker.GetDouble("real_compact_fare", 0);
                        item.RealCompactInterest = ptcrdtUnpacker.GetDouble("real_compact_interest", 0);
                        item.SloUncomeAmount = ptcrdtUnpacker.GetDouble("slo_uncome_amount", 0);
                        item.SloSellAmount = ptcrdtUnpacker.GetDouble("slo_sell_amount", 0);
                        item.SloTotalusedBailAmount = ptcrdtUnpacker.GetDouble("slo_totalused_bail_amount", 0);
                        item.FinTotalusedBailBalance = ptcrdtUnpacker.GetDouble("fin_totalused_bail_balance", 0);
                        // check_date is the only field in this loop read with GetInt.
                        item.CheckDate = ptcrdtUnpacker.GetInt("check_date");
                        item.SumCompactInterest = ptcrdtUnpacker.GetDouble("sum_compact_interest", 0);
                        info.PtCrdtCompactClob.Add(item);
                        ptcrdtUnpacker.Next();
                    }
                }
            }
            // Appending last means that if any read above throws, no partial record reaches the
            // list.
            F6820202_InfoList.Add(info);
        }
    }
}
