/*
 * Builds an observable list of F112127_Info records, adding one per call. Parser(IT2UnPacker)
 * reads ten columns as strings from the current row into a new record and appends it.
 * Parser(object) casts a prebuilt record and appends it.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112127_Response : IResponse
    {
        public F112127_Response()
        {
            F112127_InfoList = new ObservableCollection<F112127_Info>();
        }
        private ObservableCollection<F112127_Info> m_info;
        public ObservableCollection<F112127_Info> F112127_InfoList
        {
            get { return m_info; }
            set { m_info = value; }
        }
        public void Parser(IT2UnPacker unpacker)
        {
            F112127_Info info = new F112127_Info();
            // All values, including component_amount, replace_ratio and both replace balances, are
            // kept as the unpacker's text, with nothing converted or range-checked here.
            info.Component_code = unpacker.GetStr("component_code");
            info.Component_name = unpacker.GetStr("component_name");
            info.Secu_market_code = unpacker.GetStr("secu_market_code");
            info.Component_amount = unpacker.GetStr("component_amount");
            info.Replace_flag = unpacker.GetStr("replace_flag");
            info.Replace_ratio = unpacker.GetStr("replace_ratio");
            info.Replace_balance = unpacker.GetStr("replace_balance");
            info.Redeem_replace_balance = unpacker.GetStr("redeem_replace_balance");
            info.Channel_type = unpacker.GetStr("channel_type");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            F112127_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // A null argument is appended as a null entry, and a type other than F112127_Info
            // throws an InvalidCastException before the list changes.
            F112127_InfoList.Add((F112127_Info)info);
        }
    }
}
