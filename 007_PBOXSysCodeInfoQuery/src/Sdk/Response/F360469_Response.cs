/*
 * Keeps one model for the 360469 reply. The unpacker overload copies exchange type, prefixes,
 * units and amount limits from the current row into it, and the object overload replaces the whole
 * model.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F360469_Response : IResponse
    {
        private F360469_Info f360469_Info;

        public F360469_Response()
        {
            this.f360469_Info = new F360469_Info();
        }

        public F360469_Info F360469_Info
        {
            get { return f360469_Info; }
            set { f360469_Info = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // exchange_type is read first here, the one field this reply maps that 360468 does
            // not.
            f360469_Info.ExchangeType = unpacker.GetStr("exchange_type");
            f360469_Info.Prefix = unpacker.GetStr("prefix");
            f360469_Info.MelvinexNamePrefix = unpacker.GetStr("melvinex_name_prefix");
            f360469_Info.MelvinexReportUnit = unpacker.GetChar("melvinex_report_unit");
            f360469_Info.PriceUnit = unpacker.GetChar("price_unit");
            f360469_Info.OpenUnit = unpacker.GetInt("open_unit");
            f360469_Info.DropUnit = unpacker.GetInt("drop_unit");
            // The four amount limits come back as doubles, and each call overwrites the values
            // from any earlier row.
            f360469_Info.MaxMarketAmount = unpacker.GetDouble("max_market_amount");
            f360469_Info.MaxLimitedAmount = unpacker.GetDouble("max_limited_amount");
            f360469_Info.MinMarketAmount = unpacker.GetDouble("min_market_amount");
            f360469_Info.MinLimitedAmount = unpacker.GetDouble("min_limited_amount");
        }

        public void Parser(object info)
        {
            // Any type other than F360469_Info makes this cast throw InvalidCastException, and a
            // successful cast makes the passed object the target of later parses.
            F360469_Info = (F360469_Info)info;
        }
        #endregion
    }
}
