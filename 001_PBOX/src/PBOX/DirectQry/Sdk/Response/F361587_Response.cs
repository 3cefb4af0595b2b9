/*
 * Turns each row of function 361587's result into an F361587_Info and appends it to an observable
 * list that the constructor creates empty. Coded fields are mapped to text through DictConverter
 * with a dictionary key per field, and time fields are reformatted through ToolFunction. Numbers
 * are read with a default of 0 and chars with a default of a space. Parser(object) instead appends
 * an item that is already built.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.DirectQry.Sdk.Model;
using System;
using HSUCF.Communication;
using HSUF.Framework.Xaml.Converters;
using PBOX.DirectQry.Services;
using System.Collections.ObjectModel;

namespace PBOX.DirectQry.Sdk.Response
{
    public class F361587_Response : IResponse
    {
        public F361587_Response()
        {
            F361587_InfoList = new ObservableCollection<F361587_Info>();
        }

        public ObservableCollection<F361587_Info> F361587_InfoList { get; set; }

        public void Parser(IT2UnPacker unpacker)
        {
			// Both helpers are created anew on every call, one pair per parsed row.
			DictConverter converter= new DictConverter();			
			ToolFunction toolFun = new ToolFunction();
            F361587_Info f361587_info = new F361587_Info();
            f361587_info.RowCount = unpacker.GetInt("rowcount", 0);
            f361587_info.ProdAuditOperatorNo = unpacker.GetStr("prod_audit_operator_no");
            f361587_info.OpStation = unpacker.GetStr("op_station");
            f361587_info.OperatorNo = unpacker.GetStr("operator_no");
			// The char is passed to Convert with the dictionary key as the parameter, and the
			// result is turned into text by ToString.
			f361587_info.ProdAuditStatus = converter.Convert(unpacker.GetChar("prod_audit_status", ' '), typeof(string), "37035", null).ToString();						
            // Only the two time fields go through DateTimeFormat; InitDate and CurrDate stay raw
            // integers.
            f361587_info.ProdAuditTime = toolFun.DateTimeFormat(unpacker.GetInt("prod_audit_time", 0));
            f361587_info.DirectNo = unpacker.GetInt("direct_no", 0);
            f361587_info.OrigDirectNo = unpacker.GetInt("orig_direct_no", 0);
            f361587_info.TradeUnit = unpacker.GetStr("trade_unit");
			f361587_info.DirectStatus = converter.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();						
            f361587_info.ClientName = unpacker.GetStr("client_name");
            f361587_info.ProdAccount = unpacker.GetStr("prod_account");
            f361587_info.ProductName = unpacker.GetStr("product_name");
            f361587_info.InitDate = unpacker.GetInt("init_date", 0);
            f361587_info.CurrDate = unpacker.GetInt("curr_date", 0);
            f361587_info.CurrTime = toolFun.DateTimeFormat(unpacker.GetInt("curr_time", 0));
			// ExchangeType is mapped from a string read, unlike the other mapped fields, which are
			// read as chars.
			f361587_info.ExchangeType = converter.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();			
            f361587_info.StrategyNo = unpacker.GetInt("strategy_no", 0);
            f361587_info.StrategyName = unpacker.GetStr("strategy_name");
			f361587_info.EntrustBs = converter.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();			
            f361587_info.SchemeCode = unpacker.GetStr("scheme_code");
            // Price and amount are read as doubles with a default of 0.
            f361587_info.InsPrice = unpacker.GetDouble("ins_price", 0);
            f361587_info.ReportAmount = unpacker.GetDouble("report_amount", 0);
            f361587_info.Remark = unpacker.GetStr("remark");
            f361587_info.PositionStr = unpacker.GetStr("position_str");
            F361587_InfoList.Add(f361587_info);
		}

        public void Parser(object info)
        {
            // Throws InvalidCastException for any other type; no mapping or formatting runs on
            // this path.
            F361587_InfoList.Add((F361587_Info)info);
        }



    }
}
