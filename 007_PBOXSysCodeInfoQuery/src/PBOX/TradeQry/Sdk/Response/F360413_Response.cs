/*
 * Collects the rows returned by function 360413 into an observable list of F360413_Info. The
 * constructor creates the empty list, so either Parser overload can append at once.
 * Parser(IT2UnPacker) copies named fields from the unpacker into a new info object, while
 * Parser(object) appends one that was already built. The list has a public setter, so a caller can
 * replace it, and if it is set to null the next Parser call throws.
 */
using HSUCF.Communication;
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeQry.Sdk.Model;

namespace PBOX.TradeQry.Sdk.Response
{
    public class F360413_Response : IResponse
    {
        private ObservableCollection<F360413_Info> _F360413_InfoList;

        public F360413_Response()
            : base()
        {
            // Creating the list here means it is not null after construction, which lets Parser
            // call Add without a check.
            this._F360413_InfoList = new ObservableCollection<F360413_Info>();
        }

        public ObservableCollection<F360413_Info> F360413_InfoList
        {
            get { return _F360413_InfoList; }
            set { _F360413_InfoList = value; }
        }
        /// <summary>
        /// Each call adds exactly one entry, so calling it once per returned row gives one list
        /// item per row. Adding to an ObservableCollection raises CollectionChanged, which lets
        /// bound views refresh.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F360413_Info info = new F360413_Info();
            // The getter matches each field's type: GetStr for text, GetChar for single-character
            // flags, GetInt for counts and levels, and GetDouble for amounts and prices.
            info.ArbitCode = unpacker.GetStr("arbit_code");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.ArbitStatus = unpacker.GetChar("arbit_status");
            info.FutulegCount = unpacker.GetInt("futuleg_count");
            info.MaxLimitAmount = unpacker.GetDouble("max_limit_amount");
            info.MinLimitAmount = unpacker.GetDouble("min_limit_amount");
            info.BuyAmount = unpacker.GetDouble("buy_amount");
            info.TotalBuyAmount = unpacker.GetDouble("total_buy_amount");
            info.SellAmount = unpacker.GetDouble("sell_amount");
            info.TotalSellAmount = unpacker.GetDouble("total_sell_amount");
            info.MelvinexPriceStep = unpacker.GetDouble("melvinex_price_step");
            info.HighLimitPrice = unpacker.GetDouble("high_limit_price");
            info.LowLimitPrice = unpacker.GetDouble("low_limit_price");
            info.HighBuyPrice = unpacker.GetDouble("high_buy_price");
            info.LowSellPrice = unpacker.GetDouble("low_sell_price");
            info.MelvinexHighPrice = unpacker.GetDouble("melvinex_high_price");
            info.MelvinexLowPrice = unpacker.GetDouble("melvinex_low_price");
            info.UplimitedPrice = unpacker.GetDouble("uplimited_price");
            info.DownlimitedPrice = unpacker.GetDouble("downlimited_price");
            info.ArbitKind = unpacker.GetStr("arbit_kind");
            info.NativeCode = unpacker.GetStr("native_code");
            info.PriorityLevel = unpacker.GetInt("priority_level");
            info.WeaveType = unpacker.GetChar("weave_type");

            this.F360413_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // This is a direct cast, so an argument of any other type throws InvalidCastException,
            // while null passes the cast and is added as a null entry.
            F360413_InfoList.Add((F360413_Info)info);
        }
    }
}
