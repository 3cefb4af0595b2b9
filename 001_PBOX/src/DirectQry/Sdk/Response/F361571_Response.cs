/*
 * Maps audit rows that carry melvinex order fields into F361571_Info items held in an observable
 * list. Parser(IT2UnPacker) reads the unpacker's current row into one item and appends it. Coded
 * chars and strings go through DictConverter with one dictionary code each, integer times through
 * ToolFunction.DateTimeFormat, and dates stay integers. Parser(object) appends an item built
 * elsewhere. The field set matches F361570_Response, except that the stock code, name and price
 * are replaced by melvinex fields, futures_direction and hedge_type.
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
    public class F361571_Response : IResponse
    {
        ObservableCollection<F361571_Info> _f361571_InfoList;
        public F361571_Response()
        {
            this.F361571_InfoList = new ObservableCollection<F361571_Info>();
        }

        public ObservableCollection<F361571_Info> F361571_InfoList
        {
            get
            {
                return _f361571_InfoList;
            }
            // The setter gives no change notice, and setting null makes both Parser overloads
            // throw NullReferenceException.
            set
            {                
                _f361571_InfoList = value;
            }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // Helpers are built on each call, so no converter state is shared across rows.
            DictConverter dictHelper = new DictConverter();
            ToolFunction toolHelper = new ToolFunction();

            F361571_Info f361571_Info = new F361571_Info();
            f361571_Info.RowCount = unpacker.GetInt("rowcount", 0);
            f361571_Info.ProdAuditOperatorNo = unpacker.GetStr("prod_audit_operator_no");
            f361571_Info.OpStation = unpacker.GetStr("op_station");
            f361571_Info.OperatorNo = unpacker.GetStr("operator_no");
            // ToString is called on each DictConverter result, so Convert must return non-null for
            // every coded field below.
            f361571_Info.ProdAuditStatus = dictHelper.Convert(unpacker.GetChar("prod_audit_status", ' '), typeof(string), "37035", null).ToString();
            f361571_Info.ProdAuditTime = toolHelper.DateTimeFormat(unpacker.GetInt("prod_audit_time", 0));
            f361571_Info.DirectNo = unpacker.GetInt("direct_no", 0);
            f361571_Info.OrigDirectNo = unpacker.GetInt("orig_direct_no", 0);
            f361571_Info.DirectStatus = dictHelper.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
            f361571_Info.TradeUnit = unpacker.GetStr("trade_unit");
            f361571_Info.ClientName = unpacker.GetStr("client_name");
            f361571_Info.ProdAccount = unpacker.GetStr("prod_account");
            f361571_Info.ProductName = unpacker.GetStr("product_name");
            f361571_Info.InitDate = unpacker.GetInt("init_date", 0);
            f361571_Info.CurrDate = unpacker.GetInt("curr_date", 0);
            f361571_Info.CurrTime = toolHelper.DateTimeFormat(unpacker.GetInt("curr_time", 0));
            f361571_Info.EntrustBs = dictHelper.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();
            // futures_direction and hedge_type use their own dictionary codes, "250011" and
            // "250046", passed the same way as the others.
            f361571_Info.FuturesDirection = dictHelper.Convert(unpacker.GetChar("futures_direction", ' '), typeof(string), "250011", null).ToString();
            // exchange_type and pt_entrust_prop are read as strings, and the other coded fields as
            // chars.
            f361571_Info.ExchangeType = dictHelper.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            f361571_Info.MelvinexCode = unpacker.GetStr("melvinex_code");
            f361571_Info.MelvinexName = unpacker.GetStr("melvinex_name");
            f361571_Info.HedgeType = dictHelper.Convert(unpacker.GetChar("hedge_type", ' '), typeof(string), "250046", null).ToString();
            f361571_Info.EntrustType = dictHelper.Convert(unpacker.GetChar("entrust_type", ' '), typeof(string), "1202", null).ToString();
            f361571_Info.PtEntrustProp = dictHelper.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString();
            // The price comes from melvinex_entrust_price, not entrust_price, so the stock price field
            // would be left unread here.
            f361571_Info.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price", 0);
            // entrust_amount is still read from the same field name as in F361570_Response.
            f361571_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0);
            f361571_Info.Remark = unpacker.GetStr("remark");
            f361571_Info.PositionStr = unpacker.GetStr("position_str");            
            // Add raises CollectionChanged, so bound views pick up each row.
            this.F361571_InfoList.Add(f361571_Info);
        }
        
        public void Parser(object info)
        {
            // The cast throws InvalidCastException for anything but an F361571_Info.
            this.F361571_InfoList.Add((F361571_Info)info);
        }

    }
}
