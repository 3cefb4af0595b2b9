/*
 * Gathers the rows of the 112024 reply into an observable list. Each unpacker parse builds a new
 * model from the current row and appends it, and the object overload appends a model built
 * elsewhere. This class only ever adds to the list, so parsing the same rows twice into one
 * response leaves duplicates.
 */
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112024_Response : IResponse
    {
        private ObservableCollection<F112024_Info> f112024_InfoList;

        public F112024_Response()
        {
            // The list starts empty, so a reply that yields no rows leaves an empty collection
            // rather than null.
            this.f112024_InfoList = new ObservableCollection<F112024_Info>();
        }

        public ObservableCollection<F112024_Info> F112024_InfoList
        {
            get { return f112024_InfoList; }
            set { f112024_InfoList = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F112024_Info f112024_Info = new F112024_Info();
            f112024_Info.ExchangeType = unpacker.GetStr("exchange_type");
            // stock_type_ass, count_direction and modifiable are read as single characters,
            // start_postion as an integer and the other fields as strings; each getter must match
            // the field's wire type.
            f112024_Info.StockTypeAss = unpacker.GetChar("stock_type_ass");
            f112024_Info.StockType = unpacker.GetStr("stock_type");
            f112024_Info.ModelCode = unpacker.GetStr("model_code");
            f112024_Info.Prefix = unpacker.GetStr("prefix");
            f112024_Info.CountDirection = unpacker.GetChar("count_direction");
            f112024_Info.StartPostion = unpacker.GetInt("start_postion");
            f112024_Info.NamePrefix = unpacker.GetStr("name_prefix");
            f112024_Info.RelativeModel = unpacker.GetStr("relative_model");
            f112024_Info.Modifiable = unpacker.GetChar("modifiable");
            f112024_Info.SubStockType = unpacker.GetStr("sub_stock_type");

            // A new object per row keeps earlier entries intact. Adding to the
            // ObservableCollection raises CollectionChanged, so any view bound to the list updates
            // as each row arrives.
            f112024_InfoList.Add(f112024_Info);
        }

        public void Parser(object info)
        {
            f112024_InfoList.Add((F112024_Info)info);
        }
        #endregion
    }
}
