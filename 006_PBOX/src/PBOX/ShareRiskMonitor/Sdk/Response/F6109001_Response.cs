/*
 * Collects holding rows as F6109001_Info records in an observable collection exposed through
 * IResponseCollection. Parser(IT2UnPacker) reads twenty-six named fields from the unpacker's
 * current row into a new record and appends it. The fields are identifiers for trade unit, branch
 * and stock, then current, uncome, frozen, unfrozen, correct, enable, real, entrust and sum
 * amounts and balances, and finally cost price, order_no and position_str. Parser(object) appends
 * an already built record.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6109001_Response : IResponseCollection<F6109001_Info>
    {
        private ObservableCollection<F6109001_Info> m_Response;

        /// <summary>
        /// The setter is public, so a caller can replace the collection; records parsed afterwards
        /// go into the replacement.
        /// </summary>
        public ObservableCollection<F6109001_Info> Response
        {
            get { return m_Response; }
            set { m_Response = value; }
        }
        public F6109001_Response()
        {
            this.Response = new ObservableCollection<F6109001_Info>();
        }

        /// <summary>
        /// Handles only the row the unpacker is on and never advances it, so the caller calls this
        /// once per row.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F6109001_Info unit = new F6109001_Info();
            unit.TradeUnit = unpacker.GetStr("trade_unit");
            unit.BranchNo = unpacker.GetInt("branch_no");
            unit.StockCode = unpacker.GetStr("stock_code");
            unit.StockName = unpacker.GetStr("stock_name");
            unit.ExchangeType = unpacker.GetStr("exchange_type");
            unit.MoneyType = unpacker.GetStr("money_type");
            unit.StockType = unpacker.GetStr("stock_type");
            unit.CurrentAmount = unpacker.GetDouble("current_amount");
            unit.UncomeBuyAmount = unpacker.GetDouble("uncome_buy_amount");
            unit.UncomeSellAmount = unpacker.GetDouble("uncome_sell_amount");
            unit.FrozenAmount = unpacker.GetDouble("frozen_amount");
            unit.UnfrozenAmount = unpacker.GetDouble("unfrozen_amount");
            unit.CorrectAmount = unpacker.GetDouble("correct_amount");
            unit.EnableAmount = unpacker.GetDouble("enable_amount");
            unit.RealBuyAmount = unpacker.GetDouble("real_buy_amount");
            unit.RealBuyBalance = unpacker.GetDouble("real_buy_balance");
            unit.RealSellAmount = unpacker.GetDouble("real_sell_amount");
            unit.RealSellBalance = unpacker.GetDouble("real_sell_balance");
            unit.EntrustSellAmount = unpacker.GetDouble("entrust_sell_amount");
            unit.SumBuyAmount = unpacker.GetDouble("sum_buy_amount");
            unit.SumBuyBalance = unpacker.GetDouble("sum_buy_balance");
            unit.SumSellAmount = unpacker.GetDouble("sum_sell_amount");
            unit.SumSellBalance = unpacker.GetDouble("sum_sell_balance");
            unit.CostPrice = unpacker.GetDouble("cost_price");
            unit.OrderNo = unpacker.GetInt("order_no");
            unit.PositionStr = unpacker.GetStr("position_str");

            // Add raises CollectionChanged, so views bound to Response see each record as it is
            // appended.
            this.Response.Add(unit);
        }

        /// <summary>
        /// A null argument passes the cast and is stored as a null entry; any type other than
        /// F6109001_Info throws InvalidCastException and adds nothing.
        /// </summary>
        public void Parser(object info)
        {
            this.Response.Add((F6109001_Info)info);
        }
    }
}
