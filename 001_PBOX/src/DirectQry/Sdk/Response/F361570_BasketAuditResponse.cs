/*
 * Collects audit rows as BasketAudit_Info items in an observable list that the constructor creates
 * empty. Parser(IT2UnPacker) reads the unpacker's current row into one item and appends it. It
 * converts prod_audit_status through DictConverter and formats prod_audit_time and curr_time
 * through ToolFunction.DateTimeFormat. Parser(object) appends an item built elsewhere. It reads
 * the same audit fields as F361570_Response but no direct_status, exchange or entrust fields.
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
    public class F361570_BasketAuditResponse : IResponse
    {
        ObservableCollection<BasketAudit_Info> _basketAudit_Info_InfoList;
        public F361570_BasketAuditResponse()
        {
            this.BasketAudit_Info_InfoList = new ObservableCollection<BasketAudit_Info>();
        }

        public ObservableCollection<BasketAudit_Info> BasketAudit_Info_InfoList
        {
            get
            {
                return _basketAudit_Info_InfoList;
            }
            // No change notification is raised when the collection is replaced, and a null value
            // makes both Parser overloads throw NullReferenceException.
            set
            {                
                _basketAudit_Info_InfoList = value;
            }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // Fresh helpers are created on each call, so nothing carries over between rows.
            DictConverter dictHelper = new DictConverter();
            ToolFunction toolHelper = new ToolFunction();

            BasketAudit_Info basketAudit_Info = new BasketAudit_Info();
            basketAudit_Info.RowCount = unpacker.GetInt("rowcount", 0);
            basketAudit_Info.ProdAuditOperatorNo = unpacker.GetStr("prod_audit_operator_no");
            basketAudit_Info.OpStation = unpacker.GetStr("op_station");
            basketAudit_Info.OperatorNo = unpacker.GetStr("operator_no");
            // The dictionary code "37035" is passed as the converter parameter, and the result is
            // stored via ToString.
            basketAudit_Info.ProdAuditStatus = dictHelper.Convert(unpacker.GetChar("prod_audit_status", ' '), typeof(string), "37035", null).ToString();
            basketAudit_Info.ProdAuditTime = toolHelper.DateTimeFormat(unpacker.GetInt("prod_audit_time", 0));
            basketAudit_Info.DirectNo = unpacker.GetInt("direct_no", 0);
            basketAudit_Info.OrigDirectNo = unpacker.GetInt("orig_direct_no", 0);
            basketAudit_Info.TradeUnit = unpacker.GetStr("trade_unit");
            basketAudit_Info.ClientName = unpacker.GetStr("client_name");
            basketAudit_Info.ProdAccount = unpacker.GetStr("prod_account");
            basketAudit_Info.ProductName = unpacker.GetStr("product_name");
            // init_date and curr_date stay raw integers while curr_time is formatted.
            basketAudit_Info.InitDate = unpacker.GetInt("init_date", 0);
            basketAudit_Info.CurrDate = unpacker.GetInt("curr_date", 0);
            basketAudit_Info.CurrTime = toolHelper.DateTimeFormat(unpacker.GetInt("curr_time", 0));
            basketAudit_Info.Remark = unpacker.GetStr("remark");
            basketAudit_Info.PositionStr = unpacker.GetStr("position_str");
            this.BasketAudit_Info_InfoList.Add(basketAudit_Info);
            
        }
        
        public void Parser(object info)
        {
            // Throws InvalidCastException for any object that is not a BasketAudit_Info.
            this.BasketAudit_Info_InfoList.Add((BasketAudit_Info)info);
        }

    }
}
