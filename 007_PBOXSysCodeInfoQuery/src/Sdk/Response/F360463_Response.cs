/*
 * Turns each row of the 360463 reply into a model and appends it to an observable list. The row
 * carries exchange type, code type, prefixes, report and price units, open and drop units, and
 * four market and limited amount bounds. The object overload appends a prepared model.
 */
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F360463_Response : IResponse
    {
        private ObservableCollection<F360463_Info> f360463_InfoList;

        public F360463_Response()
        {
            this.f360463_InfoList = new ObservableCollection<F360463_Info>();
        }

        public ObservableCollection<F360463_Info> F360463_InfoList
        {
            get { return f360463_InfoList; }
            set { f360463_InfoList = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F360463_Info f360463_Info = new F360463_Info();
            f360463_Info.ExchangeType = unpacker.GetStr("exchange_type");
            // The MelvinexCodeType property is filled from the futucode_type field, so the
            // property name and the wire key differ, and a rename on either side must keep this
            // pairing.
            f360463_Info.MelvinexCodeType = unpacker.GetStr("futucode_type");
            f360463_Info.Prefix = unpacker.GetStr("prefix");
            f360463_Info.MelvinexNamePrefix = unpacker.GetStr("melvinex_name_prefix");
            // Report and price units are read as single characters, and open and drop units as
            // integers.
            f360463_Info.MelvinexReportUnit = unpacker.GetChar("melvinex_report_unit");
            f360463_Info.PriceUnit = unpacker.GetChar("price_unit");
            f360463_Info.OpenUnit = unpacker.GetInt("open_unit");
            f360463_Info.DropUnit = unpacker.GetInt("drop_unit");
            // The four amount bounds are read as doubles, so fractional quantities pass through
            // unchanged.
            f360463_Info.MaxMarketAmount = unpacker.GetDouble("max_market_amount");
            f360463_Info.MaxLimitedAmount = unpacker.GetDouble("max_limited_amount");
            f360463_Info.MinMarketAmount = unpacker.GetDouble("min_market_amount");
            f360463_Info.MinLimitedAmount = unpacker.GetDouble("min_limited_amount");

            // Each call adds one entry, so the list length equals the number of rows parsed plus
            // the number of objects passed in.
            f360463_InfoList.Add(f360463_Info);
        }

        public void Parser(object info)
        {
            f360463_InfoList.Add((F360463_Info)info);
        }
        #endregion
    }
}
