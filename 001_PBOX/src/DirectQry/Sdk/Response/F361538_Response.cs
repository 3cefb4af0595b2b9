/*
 * Turns result rows into F361538_Info items held in an observable list that starts empty.
 * Parser(IT2UnPacker) reads the unpacker's current row without moving the unpacker, and appends
 * one item per call. Coded fields pass through DictConverter with a dictionary code, and integer
 * times pass through ToolFunction.DateTimeFormat. Parser(object) appends an item built elsewhere.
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
    public class F361538_Response : IResponse
    {
        ObservableCollection<F361538_Info> _f361538_InfoList;
        public F361538_Response()
        {
            this.F361538_InfoList = new ObservableCollection<F361538_Info>();
        }

        public ObservableCollection<F361538_Info> F361538_InfoList
        {
            get
            {
                return _f361538_InfoList;
            }
            // The setter raises no change notification, so bindings are not told when the
            // collection is swapped. Setting it to null makes both Parser overloads throw
            // NullReferenceException.
            set
            {                
                _f361538_InfoList = value;
            }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // Both helpers are created on each call, so no state is shared between rows.
            DictConverter dictHelper = new DictConverter();
            ToolFunction toolHelper = new ToolFunction();

            F361538_Info f361538_Info = new F361538_Info();
            f361538_Info.RowCount = unpacker.GetInt("rowcount", 0);
            // Dates stay raw integers, while curr_time and audit_time below are formatted.
            f361538_Info.InitDate = unpacker.GetInt("init_date", 0);
            f361538_Info.CurrDate = unpacker.GetInt("curr_date", 0);
            f361538_Info.CurrTime = toolHelper.DateTimeFormat(unpacker.GetInt("curr_time", 0));
            f361538_Info.DirectNo = unpacker.GetInt("direct_no", 0);
            f361538_Info.OrigDirectNo = unpacker.GetInt("orig_direct_no", 0);
            f361538_Info.TradeUnit = unpacker.GetStr("trade_unit");
            f361538_Info.PositionStr = unpacker.GetStr("position_str");
            // The char is converted with "37040" as the converter parameter, and ToString is
            // called on the result, so Convert must not return null here.
            f361538_Info.DirectStatus = dictHelper.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
            f361538_Info.AuditTime = toolHelper.DateTimeFormat(unpacker.GetInt("audit_time", 0));
            f361538_Info.AuditOperatorNo = unpacker.GetStr("audit_operator_no");
            f361538_Info.AuditOperatorName = unpacker.GetStr("audit_operator_name");
            f361538_Info.Remark = unpacker.GetStr("remark");
            f361538_Info.ProdAccount = unpacker.GetStr("prod_account");
            f361538_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0);
            f361538_Info.EntrustBs = dictHelper.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();
            // exchange_type, pt_entrust_prop and entrust_type are read as strings rather than
            // chars before conversion.
            f361538_Info.ExchangeType = dictHelper.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            f361538_Info.PtEntrustProp = dictHelper.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString();
            f361538_Info.EntrustType = dictHelper.Convert(unpacker.GetStr("entrust_type"), typeof(string), "1202", null).ToString();
            f361538_Info.EntrustPrice = unpacker.GetDouble("entrust_price", 0);
            f361538_Info.StockCode = unpacker.GetStr("stock_code");
            f361538_Info.StockName = unpacker.GetStr("stock_name");
            f361538_Info.ProductName = unpacker.GetStr("product_name");
            f361538_Info.EnableAmount = unpacker.GetDouble("enable_amount", 0);
            f361538_Info.OperatorNo = unpacker.GetStr("operator_no");
            f361538_Info.ClientName = unpacker.GetStr("client_name");
            f361538_Info.RoleType = dictHelper.Convert(unpacker.GetChar("role_type", ' '), typeof(string), "37041", null).ToString();
            // ObservableCollection raises CollectionChanged on Add, so bound views see each new
            // row.
            this.F361538_InfoList.Add(f361538_Info);
            
        }
        
        /// <summary>
        /// Throws InvalidCastException if info is not an F361538_Info.
        /// </summary>
        public void Parser(object info)
        {
            this.F361538_InfoList.Add((F361538_Info)info);
        }

    }
}
