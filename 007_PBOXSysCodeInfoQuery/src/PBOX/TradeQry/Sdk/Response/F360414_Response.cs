/*
 * Collects the rows returned by function 360414 into an observable list of F360414_Info, built the
 * same way as for 360413. The constructor creates the empty list, Parser(IT2UnPacker) turns the
 * named fields into one new info object and appends it, and Parser(object) appends an info object
 * that was already built.
 */
using HSUCF.Communication;
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeQry.Sdk.Model;

namespace PBOX.TradeQry.Sdk.Response
{
    public class F360414_Response : IResponse
    {
        private ObservableCollection<F360414_Info> _F360414_InfoList;

        public F360414_Response()
            : base()
        {
            this._F360414_InfoList = new ObservableCollection<F360414_Info>();
        }

        public ObservableCollection<F360414_Info> F360414_InfoList
        {
            get { return _F360414_InfoList; }
            set { _F360414_InfoList = value; }
        }
        public void Parser(IT2UnPacker unpacker)
        {
            F360414_Info info = new F360414_Info();
            // futuleg_no has the same wire name as the FutulegNo parameter that F360414_Request
            // sends.
            info.FutulegNo = unpacker.GetInt("futuleg_no");
            info.ArbitCode = unpacker.GetStr("arbit_code");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.ArbitStatus = unpacker.GetChar("arbit_status");
            info.AmountPerLeg = unpacker.GetInt("amount_per_leg");
            info.MelvinexCode = unpacker.GetStr("melvinex_code");
            info.FutucodeType = unpacker.GetStr("futucode_type");
            info.ArbitKind = unpacker.GetStr("arbit_kind");
            info.PriorityLevel = unpacker.GetInt("priority_level");
            info.WeaveType = unpacker.GetChar("weave_type");

            this.F360414_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // This is a direct cast, so any other type throws InvalidCastException, and null is
            // added as a null entry.
            F360414_InfoList.Add((F360414_Info)info);
        }
    }
}
