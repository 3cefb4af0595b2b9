/*
 * Maps audit result rows that carry order details into F361570_Info items in an observable list.
 * Each Parser(IT2UnPacker) call reads the unpacker's current row without advancing it and appends
 * one item. Coded chars and strings are converted through DictConverter with a dictionary code per
 * field, and integer times through ToolFunction.DateTimeFormat. Parser(object) appends an item
 * built elsewhere. The list only grows through these two methods, or is swapped through the
 * setter.
 */
using System;
using DirectQry.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using HSUF.Framework.Xaml.Converters;
using PBOX.DirectQry.Services;
using System.Collections.ObjectModel;

namespace DirectQry.Sdk.Response
{
    public class F361570_Response : IResponse
    {
        ObservableCollection<F361570_Info> _f361570_InfoList;
        public F361570_Response()
        {
            this.F361570_InfoList = new ObservableCollection<F361570_Info>();
        }

        public ObservableCollection<F361570_Info> F361570_InfoList
        {
            get
            {
                return _f361570_InfoList;
            }
            // Replacing the collection raises no notification to bindings, and null makes later
            // Parser calls throw.
            set
            {                
                _f361570_InfoList = value;
            }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            DictConverter dictHelper = new DictConverter();
            ToolFunction toolHelper = new ToolFunction();

            F361570_Info f361570_Info = new F361570_Info();
            f361570_Info.RowCount = unpacker.GetInt("rowcount", 0);
            f361570_Info.ProdAuditOperatorNo = unpacker.GetStr("prod_audit_operator_no");
            f361570_Info.OpStation = unpacker.GetStr("op_station");
            f361570_Info.OperatorNo = unpacker.GetStr("operator_no");
            // Convert gets the char, typeof(string) and the code as its parameter. Calling
            // ToString on its result requires a non-null return.
            f361570_Info.ProdAuditStatus = dictHelper.Convert(unpacker.GetChar("prod_audit_status", ' '), typeof(string), "37035", null).ToString();
            f361570_Info.ProdAuditTime = toolHelper.DateTimeFormat(unpacker.GetInt("prod_audit_time", 0));
            f361570_Info.DirectNo = unpacker.GetInt("direct_no", 0);
            f361570_Info.OrigDirectNo = unpacker.GetInt("orig_direct_no", 0);
            f361570_Info.DirectStatus = dictHelper.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
            f361570_Info.TradeUnit = unpacker.GetStr("trade_unit");
            f361570_Info.ClientName = unpacker.GetStr("client_name");
            f361570_Info.ProdAccount = unpacker.GetStr("prod_account");
            f361570_Info.ProductName = unpacker.GetStr("product_name");
            // Dates are kept as integers; only the time fields are formatted.
            f361570_Info.InitDate = unpacker.GetInt("init_date", 0);
            f361570_Info.CurrDate = unpacker.GetInt("curr_date", 0);
            f361570_Info.CurrTime = toolHelper.DateTimeFormat(unpacker.GetInt("curr_time", 0));
            f361570_Info.ExchangeType = dictHelper.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            f361570_Info.StockCode = unpacker.GetStr("stock_code");
            f361570_Info.StockName = unpacker.GetStr("stock_name");
            f361570_Info.EntrustBs = dictHelper.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();
            // entrust_type is read with GetChar here, while F361538_Response reads it with GetStr
            // before the same conversion. The converter therefore sees a char in one and a string
            // in the other.
            f361570_Info.EntrustType = dictHelper.Convert(unpacker.GetChar("entrust_type", ' '), typeof(string), "1202", null).ToString();
            f361570_Info.PtEntrustProp = dictHelper.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString();
            f361570_Info.EntrustPrice = unpacker.GetDouble("entrust_price", 0);
            f361570_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0);
            f361570_Info.Remark = unpacker.GetStr("remark");
            f361570_Info.PositionStr = unpacker.GetStr("position_str");            
            // Add raises CollectionChanged, so views bound to the list see each row as it arrives.
            this.F361570_InfoList.Add(f361570_Info);
            
        }
        
        public void Parser(object info)
        {
            // Any object other than an F361570_Info throws InvalidCastException.
            this.F361570_InfoList.Add((F361570_Info)info);
        }

    }
}
