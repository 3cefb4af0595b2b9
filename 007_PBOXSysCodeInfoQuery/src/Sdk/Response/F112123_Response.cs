/*
 * Gathers the rows of a query into an observable list exposed as Response, which satisfies
 * IResponseCollection<F112123_Info> as well as IResponse. Parser(IT2UnPacker) reads the unpacker's
 * current row into a new F112123_Info and appends it. Parser(object) appends a record that was
 * built elsewhere. The constructor creates the list so appending works from the first call, and
 * entries keep the order of the calls.
 */
using HSUCF.Communication;
using HSUF.Framework.Core.Sdk;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112123_Response : IResponseCollection<F112123_Info>, IResponse
    {
        public F112123_Response()
        {
            // If the setter later assigns null, either Parser overload throws a
            // NullReferenceException on Add.
            Response = new ObservableCollection<F112123_Info>();
        }
        private ObservableCollection<F112123_Info> m_response;
        public ObservableCollection<F112123_Info> Response
        {
            get { return m_response; }
            set { m_response = value; }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // Every column, including counts, dates and amounts such as component_num, init_date
            // and cash_balance, is read with GetStr, so the record holds them as unparsed text.
            F112123_Info info = new F112123_Info();
            info.Exchange_type = unpacker.GetStr("exchange_type");
            info.Stock_code = unpacker.GetStr("stock_code");
            info.Stock_code_0 = unpacker.GetStr("stock_code_0");
            info.StockCode2 = unpacker.GetStr("stock_code_2");
            info.Stock_code_3 = unpacker.GetStr("stock_code_3");
            info.Stock_code_4 = unpacker.GetStr("stock_code_4");
            info.Etfcode_type = unpacker.GetStr("etfcode_type");
            info.Exchange_unit = unpacker.GetStr("exchange_unit");
            info.Component_num = unpacker.GetStr("component_num");
            info.Init_date = unpacker.GetStr("init_date");
            info.Stock_code = unpacker.GetStr("stock_code");
            info.StockCode2 = unpacker.GetStr("stock_code_2");
            info.Channel_type = unpacker.GetStr("channel_type");
            info.Stock_code_3 = unpacker.GetStr("stock_code_3");
            info.TradingDay = unpacker.GetStr("tradingday");
            info.StockUnit = unpacker.GetStr("stock_unit");
            info.StockMax = unpacker.GetStr("stock_max");
            info.StockMin = unpacker.GetStr("stock_min");
            info.Navpercu = unpacker.GetStr("navpercu");
            info.Cashcomponent = unpacker.GetStr("cashcomponent");
            info.Priv_component_num = unpacker.GetStr("priv_component_num");
            info.Pretradingday = unpacker.GetStr("pretradingday");
            info.Nav = unpacker.GetStr("nav");
            info.Publish = unpacker.GetStr("publish");
            info.Status = unpacker.GetStr("status");
            info.Allot_max = unpacker.GetStr("allot_max");
            info.Cash_balance = unpacker.GetStr("cash_balance");
            info.Cash_unit = unpacker.GetStr("cash_unit");
            info.CashMax = unpacker.GetStr("cash_max");
            info.CashMin = unpacker.GetStr("cash_min");
            info.Redeemmax = unpacker.GetStr("redeem_max");
            info.MaxCashRatio = unpacker.GetStr("max_cash_ratio");
            info.PositionStr = unpacker.GetStr("position_str");
            // A record is added once per call, after all columns are read, so a getter that fails
            // leaves the list as it was.
            Response.Add(info);
        }

        /// <summary>
        /// A null argument is appended as a null entry, and any type other than F112123_Info throws
        /// an InvalidCastException.
        /// </summary>
        public void Parser(object info)
        {
            Response.Add((F112123_Info)info);
        }
    }
}
