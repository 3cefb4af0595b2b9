/*
 * Collects position and fund rows as F361504_Info records in an observable collection exposed
 * through IResponseCollection. Parser(IT2UnPacker) copies thirty-nine named fields from the
 * unpacker's current row into a new record and appends it. The fields cover account balances,
 * contract and unit status flags, contact text and per-stock amounts and prices. Parser(object)
 * appends a record built elsewhere. Each call adds exactly one item in call order, and nothing
 * here clears or de-duplicates the collection.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F361504_Response : IResponseCollection<F361504_Info>
    {
        private ObservableCollection<F361504_Info> m_Response;

        /// <summary>
        /// The setter is public, so a caller can replace the collection; later Parser calls then
        /// add to the replacement and not to the one made by the constructor.
        /// </summary>
        public ObservableCollection<F361504_Info> Response
        {
            get { return m_Response; }
            set { m_Response = value; }
        }
        public F361504_Response()
        {
            // Creating the collection here lets Parser add at once. If Parser is never called,
            // Response stays empty rather than null.
            this.Response = new ObservableCollection<F361504_Info>();
        }

        /// <summary>
        /// No loop and no row advance happen here: one call turns the row the unpacker is on into
        /// one record. A reply with several rows needs the caller to move through them and call
        /// this once per row.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F361504_Info unit = new F361504_Info();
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
            unit.PtcontractStatus = unpacker.GetChar("ptcontract_status");
            unit.BeginAsset = unpacker.GetDouble("begin_asset");
            unit.StopplateFlag = unpacker.GetChar("stopplate_flag");
            unit.AssurescaleValue3 = unpacker.GetDouble("assurescale_value3");
            unit.AssurescaleValue4 = unpacker.GetDouble("assurescale_value4");
            unit.ClientName = unpacker.GetStr("client_name");
            unit.PtunitStatus = unpacker.GetChar("ptunit_status");
            unit.UnitRights = unpacker.GetStr("unit_rights");
            unit.Telephone = unpacker.GetStr("telephone");
            unit.Remark = unpacker.GetStr("remark");
            unit.StockCode = unpacker.GetStr("stock_code");
            unit.StockName = unpacker.GetStr("stock_name");
            unit.ExchangeType = unpacker.GetStr("exchange_type");
            unit.StockType = unpacker.GetStr("stock_type");
            unit.CurrentAmount = unpacker.GetDouble("current_amount");
            unit.WarnlineAllow = unpacker.GetChar("warnline_allow");
            unit.AssetProp = unpacker.GetChar("asset_prop");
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

            // Add raises CollectionChanged, so views bound to Response are notified of each new
            // record.
            this.Response.Add(unit);
        }

        /// <summary>
        /// A null argument passes the cast and is stored as a null entry; any type other than
        /// F361504_Info throws InvalidCastException and adds nothing.
        /// </summary>
        public void Parser(object info)
        {
            this.Response.Add((F361504_Info)info);
        }
    }
}
