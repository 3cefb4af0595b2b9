/*
 * Builds one model per row of the 112572 reply and appends it to an observable list; the object
 * overload appends a prepared model instead, and nothing here removes entries.
 */
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112572_Response : IResponse
    {
        private ObservableCollection<F112572_Info> f112572_InfoList;

        public F112572_Response()
        {
            this.f112572_InfoList = new ObservableCollection<F112572_Info>();
        }

        public ObservableCollection<F112572_Info> F112572_InfoList
        {
            get { return f112572_InfoList; }
            set { f112572_InfoList = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F112572_Info f112572_Info = new F112572_Info();
            f112572_Info.ExchangeType = unpacker.GetStr("exchange_type");
            f112572_Info.StockCode = unpacker.GetStr("stock_code");
            // row_count is read as an integer and position_str as a string, and both are stored
            // exactly as received.
            f112572_Info.RowCount=unpacker.GetInt("row_count");
            f112572_Info.PositionStr = unpacker.GetStr("position_str");

            // Appending, not overwriting, lets a multi-row reply keep every row in order of
            // parsing.
            f112572_InfoList.Add(f112572_Info);
        }

        public void Parser(object info)
        {
            f112572_InfoList.Add((F112572_Info)info);
        }
        #endregion
    }
}
