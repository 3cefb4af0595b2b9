/*
 * Collects rows as F361549_Info records in an observable collection exposed through
 * IResponseCollection. Parser(IT2UnPacker) copies forty named fields from the unpacker's current
 * row into a new record and appends it. Parser(object) appends a record built elsewhere. The field
 * set overlaps F361504_Response but differs from it. This file reads start_balance, fare_kind_str,
 * trade_account, start_share, ptacct_status and ptaccount_rights. It has no begin_asset,
 * ptcontract_status, ptunit_status, unit_rights or warnline_allow. Each call adds one item in call
 * order.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F361549_Response : IResponseCollection<F361549_Info>
    {
        private ObservableCollection<F361549_Info> m_Response;

        /// <summary>
        /// The setter is public; assigning a new collection makes later Parser calls add there
        /// instead of to the constructor's collection.
        /// </summary>
        public ObservableCollection<F361549_Info> Response
        {
            get { return m_Response; }
            set { m_Response = value; }
        }
        public F361549_Response()
        {
            this.Response = new ObservableCollection<F361549_Info>();
        }

        /// <summary>
        /// One call yields one record from the row the unpacker is on. Nothing here loops or
        /// advances, so the caller must step through multi-row replies itself.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F361549_Info unit = new F361549_Info();
            unit.TradeUnit = unpacker.GetStr("trade_unit");
            unit.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            unit.BranchNo = unpacker.GetInt("branch_no");
            unit.MoneyType = unpacker.GetStr("money_type");
            unit.CurrentBalance = unpacker.GetDouble("current_balance");
            unit.EnableBalance = unpacker.GetDouble("enable_balance");
            unit.FrozenBalance = unpacker.GetDouble("frozen_balance");
            unit.RealBuyBalance = unpacker.GetDouble("real_buy_balance");
            unit.RealSellBalance = unpacker.GetDouble("real_sell_balance");
            unit.CorrectBalance = unpacker.GetDouble("correct_balance");
            unit.PositionStr = unpacker.GetStr("position_str");
            // start_balance here and start_share below take the place of the begin_asset read in
            // F361504_Response. The two record types therefore do not match field for field.
            unit.StartBalance = unpacker.GetDouble("start_balance");
            unit.StopplateFlag = unpacker.GetChar("stopplate_flag");
            unit.AssurescaleValue3 = unpacker.GetDouble("assurescale_value3");
            unit.AssurescaleValue4 = unpacker.GetDouble("assurescale_value4");
            unit.ClientName = unpacker.GetStr("client_name");
            unit.FareKindStr = unpacker.GetStr("fare_kind_str");
            unit.TradeAccount = unpacker.GetStr("trade_account");
            unit.StartShare = unpacker.GetDouble("start_share");
            unit.AssetProp = unpacker.GetChar("asset_prop");
            unit.PtacctStatus = unpacker.GetChar("ptacct_status");
            unit.PtaccountRights = unpacker.GetStr("ptaccount_rights");
            unit.Telephone = unpacker.GetStr("telephone");
            unit.Remark = unpacker.GetStr("remark");
            unit.StockCode = unpacker.GetStr("stock_code");
            unit.StockName = unpacker.GetStr("stock_name");
            unit.ExchangeType = unpacker.GetStr("exchange_type");
            unit.StockType = unpacker.GetStr("stock_type");
            unit.CurrentAmount = unpacker.GetDouble("current_amount");
            unit.EnableAmount = unpacker.GetDouble("enable_amount");
            unit.CorrectAmount = unpacker.GetDouble("correct_amount");
            unit.RealBuyAmount = unpacker.GetDouble("real_buy_amount");
            unit.RealSellAmount = unpacker.GetDouble("real_sell_amount");
            unit.CostPrice = unpacker.GetDouble("cost_price");
            unit.StoreUnit = unpacker.GetInt("store_unit");
            unit.MarketValue = unpacker.GetDouble("market_value");
            unit.IncomeBalance = unpacker.GetDouble("income_balance");
            unit.BfareBalance = unpacker.GetDouble("bfare_balance");
            unit.NetBalance = unpacker.GetDouble("net_balance");
            unit.StkcodeStatus = unpacker.GetChar("stkcode_status");

            // Add raises CollectionChanged, so views bound to Response are told about each new
            // record.
            this.Response.Add(unit);
        }

        /// <summary>
        /// A null argument passes the cast and is stored as a null entry; an object of another type
        /// throws InvalidCastException before the add.
        /// </summary>
        public void Parser(object info)
        {
            this.Response.Add((F361549_Info)info);
        }
    }
}
