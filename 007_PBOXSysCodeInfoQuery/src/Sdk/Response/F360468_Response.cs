/*
 * Holds a single model for the 360468 reply. The unpacker overload fills prefixes, units and
 * amount bounds in place, unlike 360469 it reads no exchange_type, and the object overload
 * replaces the model.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F360468_Response : IResponse
    {

        private F360468_Info f360468_Info;

        public F360468_Response()
        {
            this.f360468_Info = new F360468_Info();
        }
        public F360468_Info F360468_Info
        {
            get { return f360468_Info; }
            set { f360468_Info = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Fields are written onto the existing object, so repeated calls overwrite the same
            // instance, and fields the reply does not set keep their earlier values.
            f360468_Info.Prefix = unpacker.GetStr("prefix");
            f360468_Info.MelvinexNamePrefix = unpacker.GetStr("melvinex_name_prefix");
            f360468_Info.MelvinexReportUnit = unpacker.GetChar("melvinex_report_unit");
            f360468_Info.PriceUnit = unpacker.GetChar("price_unit");
            f360468_Info.OpenUnit = unpacker.GetInt("open_unit");
            f360468_Info.DropUnit = unpacker.GetInt("drop_unit");
            // The market and limited maximums and minimums are read as doubles, and the open and
            // drop units are integers.
            f360468_Info.MaxMarketAmount = unpacker.GetDouble("max_market_amount");
            f360468_Info.MaxLimitedAmount = unpacker.GetDouble("max_limited_amount");
            f360468_Info.MinMarketAmount = unpacker.GetDouble("min_market_amount");
            f360468_Info.MinLimitedAmount = unpacker.GetDouble("min_limited_amount");

        }

        public void Parser(object info)
        {
            // The held model is replaced by the caller's object, and the unpacker overload will
            // then write into that object.
            F360468_Info = (F360468_Info)info;
        }
        #endregion
    }
}
