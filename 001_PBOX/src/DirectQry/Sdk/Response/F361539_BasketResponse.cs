/*
 * Builds BasketDirect_Info rows from the unpacker and keeps them in an observable list that the
 * constructor creates empty. Each Parser(IT2UnPacker) call reads the current row and appends one
 * item. It maps direct_status and role_type through DictConverter and formats curr_time and
 * audit_time with ToolFunction. Parser(object) appends a prebuilt item. Unlike F361538_Response,
 * it reads serial_no and op_station and no entrust or stock fields.
 */
using DirectQry.Sdk.Model;
using HSUCF.Communication;
using HSUF.Framework.Xaml.Converters;
using HSUF.Wpf.Core.Sdk;
using PBOX.DirectQry.Services;
using System;
using System.Collections.ObjectModel;

namespace DirectQry.Sdk.Response
{
    public class F361539_BasketResponse : IResponse
    {
        private ObservableCollection<BasketDirect_Info> _f361539Basket_InfoList;
        
        public F361539_BasketResponse()
        {
            F361539Basket_InfoList = new ObservableCollection<BasketDirect_Info>();
        }
        
        public ObservableCollection<BasketDirect_Info> F361539Basket_InfoList
        {
            get
            {
                return _f361539Basket_InfoList;
            }
            // Assigning a new collection raises no notification, and assigning null makes later
            // Parser calls throw.
            set
            {
                _f361539Basket_InfoList = value;
            }
        }
        
        public void Parser(IT2UnPacker unpacker)
        {
            DictConverter dictHelper = new DictConverter();
            ToolFunction toolHelper = new ToolFunction();
            BasketDirect_Info basket_Info = new BasketDirect_Info();
            // rowcount is copied onto every item rather than kept on the response.
            basket_Info.RowCount = unpacker.GetInt("rowcount", 0);
            basket_Info.SerialNo = unpacker.GetInt("serial_no", 0);
            basket_Info.InitDate = unpacker.GetInt("init_date", 0);
            basket_Info.CurrDate = unpacker.GetInt("curr_date", 0);
            basket_Info.CurrTime = toolHelper.DateTimeFormat(unpacker.GetInt("curr_time", 0));
            basket_Info.DirectNo = unpacker.GetInt("direct_no", 0);
            basket_Info.TradeUnit = unpacker.GetStr("trade_unit");
            basket_Info.PositionStr = unpacker.GetStr("position_str");
            // GetChar gets ' ' as its second argument. ToString is called on the converted result,
            // so a null from Convert would throw.
            basket_Info.DirectStatus = dictHelper.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
            basket_Info.AuditTime = toolHelper.DateTimeFormat(unpacker.GetInt("audit_time", 0));
            basket_Info.AuditOperatorNo = unpacker.GetStr("audit_operator_no");
            basket_Info.AuditOperatorName = unpacker.GetStr("audit_operator_name");
            basket_Info.RoleType = dictHelper.Convert(unpacker.GetChar("role_type", ' '), typeof(string), "37041", null).ToString();
            basket_Info.Remark = unpacker.GetStr("remark");
            basket_Info.ProdAccount = unpacker.GetStr("prod_account");
            basket_Info.ProductName = unpacker.GetStr("product_name");
            basket_Info.OperatorNo = unpacker.GetStr("operator_no");
            basket_Info.ClientName = unpacker.GetStr("client_name");
            basket_Info.OpStation = unpacker.GetStr("op_station");
            this.F361539Basket_InfoList.Add(basket_Info);
        }
        
        public void Parser(object info)
        {
            // The cast fails with InvalidCastException for objects of any other type.
            this.F361539Basket_InfoList.Add((BasketDirect_Info)info);
        }
    }
}
