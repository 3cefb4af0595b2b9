/*
 * Collects F6820300_Info records in an ObservableCollection, whose Add raises CollectionChanged,
 * so listeners such as WPF bindings see each parsed row as it is added. The setter is private, so
 * the collection that subscribers attach to is never swapped from outside.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6820300_Response : IResponse
    {
        private ObservableCollection<F6820300_Info> _F6820300_InfoList;
        public ObservableCollection<F6820300_Info> F6820300_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F6820300_InfoList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _F6820300_InfoList = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public F6820300_Response()
        {
            F6820300_InfoList = new ObservableCollection<F6820300_Info>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F6820300_InfoList.Add((F6820300_Info)info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker)
        {
            F6820300_Info info = new F6820300_Info();
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.MelvinexCode = unpacker.GetStr("melvinex_code");
            info.MelvinexName = unpacker.GetStr("melvinex_name");
            info.HoldAmount = unpacker.GetDouble("hold_amount");
            info.EntrustBs = unpacker.GetChar("entrust_bs");
            info.HedgeType = unpacker.GetChar("hedge_type");
            info.HoldMargin = unpacker.GetDouble("hold_margin");
            info.OldCurrentAmount = unpacker.GetDouble("old_current_amount");
            info.TodayCurrentAmount = unpacker.GetDouble("today_current_amount");
            info.MelvinexAsset = unpacker.GetDouble("melvinex_asset");
            F6820300_InfoList.Add(info);
        }

    }
}
