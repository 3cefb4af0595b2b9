/*
 * Accumulates F112131_Info records in an observable list. Parser(IT2UnPacker) copies stock_code,
 * begin_date, end_date, stage_kind and exchange_type from the current row as strings into a new
 * record and appends it. Parser(object) casts a prebuilt record and appends it.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112131_Response : IResponse
    {
        public F112131_Response()
        {
            F112131_InfoList = new ObservableCollection<F112131_Info>();
        }

        private ObservableCollection<F112131_Info> m_info;
        public ObservableCollection<F112131_Info> F112131_InfoList
        {
            get { return m_info; }
            set { m_info = value; }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F112131_Info info = new F112131_Info();
            info.StockCode = unpacker.GetStr("stock_code");
            // The dates stay as strings, so nothing here checks that begin_date comes before
            // end_date.
            info.BeginDate = unpacker.GetStr("begin_date");
            info.EndDate = unpacker.GetStr("end_date");
            info.StageKind = unpacker.GetStr("stage_kind");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            F112131_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            F112131_InfoList.Add((F112131_Info)info);
        }
    }
}
