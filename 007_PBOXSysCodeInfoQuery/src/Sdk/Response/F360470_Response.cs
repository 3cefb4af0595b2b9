/*
 * Holds one F360470_Info, which the constructor creates, rather than a list. Parser(IT2UnPacker)
 * writes the current row's fields onto that existing instance in place, so a second call
 * overwrites the same object and any code holding a reference to it sees the change.
 * Parser(object) instead swaps in the given instance, cast to F360470_Info.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F360470_Response : IResponse
    {
        public F360470_Response()
        {
            F360470_Info = new F360470_Info();
        }

        private F360470_Info m_f360470_Info;
        public F360470_Info F360470_Info
        {
            get { return m_f360470_Info; }
            set { m_f360470_Info = value; }
        }
        public void Parser(IT2UnPacker unpacker)
        {
            // These writes need F360470_Info to be non-null. After Parser(object) with null, or
            // after the setter assigns null, this line throws a NullReferenceException.
            F360470_Info.ExchangeType = unpacker.GetStr("exchange_type");
            F360470_Info.Prefix = unpacker.GetStr("prefix");
            F360470_Info.MelvinexNamePrefix = unpacker.GetStr("melvinex_name_prefix");
            F360470_Info.MelvinexReportUnit = unpacker.GetChar("melvinex_report_unit");
            F360470_Info.PriceUnit = unpacker.GetChar("price_unit");
            F360470_Info.OpenUnit = unpacker.GetInt("open_unit");
            F360470_Info.DropUnit = unpacker.GetInt("drop_unit");
            F360470_Info.MaxMarketAmount = unpacker.GetDouble("max_market_amount");
            F360470_Info.MaxLimitedAmount = unpacker.GetDouble("max_limited_amount");
            F360470_Info.MinMarketAmount = unpacker.GetDouble("min_market_amount");
            F360470_Info.MinLimitedAmount = unpacker.GetDouble("min_limited_amount");
        }

        public void Parser(object info)
        {
            F360470_Info = (F360470_Info)info;
        }
    }
}
