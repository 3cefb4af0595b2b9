/*
 * Although this type is named for 112573, it stores rows as F112028_Info models in an observable
 * list. Each unpacker parse reads the current row's code, exchange, name, type, status, related
 * and frozen code fields into a new model and appends it. The object overload appends an already
 * built F112028_Info.
 */
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;
using HSUF.Framework.Xaml.Converters;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112573_Response : IResponse
    {
        private ObservableCollection<F112028_Info> f112028_InfoList;

        public F112573_Response()
        {
            this.f112028_InfoList = new ObservableCollection<F112028_Info>();
        }

        public ObservableCollection<F112028_Info> F112028_InfoList
        {
            get { return f112028_InfoList; }
            set { f112028_InfoList = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            IntToDateTimeConverter convertor = new IntToDateTimeConverter();
            // A fresh model per call keeps each row separate; stkcode_status is the only field
            // read as a character, and the others are read as strings.
            F112028_Info f112028_Info = new F112028_Info();
            f112028_Info.StockCode = unpacker.GetStr("stock_code");
            f112028_Info.Exchange_type = unpacker.GetStr("exchange_type");
            f112028_Info.StockName = unpacker.GetStr("stock_name");
            f112028_Info.StockType = unpacker.GetStr("stock_type");
            f112028_Info.StkcodeStatus = unpacker.GetChar("stkcode_status");
            f112028_Info.RelativeCode = unpacker.GetStr("relative_code");
            f112028_Info.FrozenCode = unpacker.GetStr("frozen_code");

            f112028_InfoList.Add(f112028_Info);
        }

        public void Parser(object info)
        {
            // Only F112028_Info is accepted here, and any other object type makes the cast throw
            // InvalidCastException.
            f112028_InfoList.Add((F112028_Info)info);
        }
        #endregion
    }
}
