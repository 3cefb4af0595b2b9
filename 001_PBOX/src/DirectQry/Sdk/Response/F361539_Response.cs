/*
 * Turns one row of a packed reply into an F361539_Info record and collects the records in an
 * observable list. The constructor creates the empty list. Each call to Parser(IT2UnPacker) reads
 * the current row's fields by name, maps coded fields to text through DictConverter, formats the
 * time fields through ToolFunction and appends one record. Parser(object) appends a record built
 * elsewhere to the same list, so both paths share F361539_InfoList.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using DirectQry.Sdk.Model;
using HSUF.Framework.Xaml.Converters;
using System.Runtime.CompilerServices;

namespace DirectQry.Sdk.Response
{
	public class F361539_Response : IResponse
	{
		/// <summary>
		/// Backing store for F361539_InfoList, holding one record per parsed row in the order the
		/// rows were added.
		/// </summary>
		private ObservableCollection<F361539_Info> f361539_InfoList;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public F361539_Response()
		{
			// Starting with an empty list lets both Parser overloads call Add without a null
			// check; if the setter later assigns null, the next Add throws NullReferenceException.
			this.F361539_InfoList = new ObservableCollection<F361539_Info>();
		}

		public ObservableCollection<F361539_Info> F361539_InfoList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.f361539_InfoList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.f361539_InfoList = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Parser(IT2UnPacker unpacker)
		{
			// A new converter and a new helper are created on every call, so nothing carries over
			// from one row to the next.
			DictConverter dictConverter = new DictConverter();
			PBOX.DirectQry.Services.ToolFunction toolFunction = new PBOX.DirectQry.Services.ToolFunction();
			F361539_Info f361539_Info = new F361539_Info();
			// Each field is fetched by name with a fallback value: 0 for integers, 0.0 for amounts
			// and prices, and null for most text fields.
			f361539_Info.RowCount = unpacker.GetInt("rowcount", 0);
			f361539_Info.SerialNo = unpacker.GetInt("serial_no", 0);
			f361539_Info.InitDate = unpacker.GetInt("init_date", 0);
			f361539_Info.CurrDate = unpacker.GetInt("curr_date", 0);
			// curr_time and audit_time are read as integers, and the record stores whatever
			// ToolFunction.DateTimeFormat returns for them.
			f361539_Info.CurrTime = toolFunction.DateTimeFormat(unpacker.GetInt("curr_time", 0));
			f361539_Info.DirectNo = unpacker.GetInt("direct_no", 0);
			f361539_Info.TradeUnit = unpacker.GetStr("trade_unit", null);
			f361539_Info.PositionStr = unpacker.GetStr("position_str", null);
			// Coded fields are looked up in the dictionary whose key is passed as the converter
			// parameter, here 37040; a missing char arrives as a space and is looked up as a
			// space.
			f361539_Info.DirectStatus = dictConverter.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
			f361539_Info.AuditTime = toolFunction.DateTimeFormat(unpacker.GetInt("audit_time", 0));
			f361539_Info.AuditOperatorNo = unpacker.GetStr("audit_operator_no", null);
			f361539_Info.AuditOperatorName = unpacker.GetStr("audit_operator_name", null);
			f361539_Info.RoleType = dictConverter.Convert(unpacker.GetChar("role_type", ' '), typeof(string), "37041", null).ToString();
			f361539_Info.Remark = unpacker.GetStr("remark", null);
			f361539_Info.ProdAccount = unpacker.GetStr("prod_account", null);
			f361539_Info.BusinessAmount = unpacker.GetDouble("business_amount", 0.0);
			f361539_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0.0);
			f361539_Info.EntrustBs = dictConverter.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();
			f361539_Info.ExchangeType = dictConverter.Convert(unpacker.GetStr("exchange_type", null), typeof(string), "1301", null).ToString();
			f361539_Info.EntrustType = dictConverter.Convert(unpacker.GetStr("entrust_type", null), typeof(string), "1202", null).ToString();
			f361539_Info.PtEntrustProp = dictConverter.Convert(unpacker.GetStr("pt_entrust_prop", null), typeof(string), "37031", null).ToString();
			f361539_Info.PreReportAmount = unpacker.GetDouble("pre_report_amount", 0.0);
			f361539_Info.EntrustPrice = unpacker.GetDouble("entrust_price", 0.0);
			// Unlike the other text fields, stock_code and stock_name fall back to a single space
			// rather than null.
			f361539_Info.StockCode = unpacker.GetStr("stock_code", " ");
			f361539_Info.StockName = unpacker.GetStr("stock_name", " ");
			f361539_Info.ProductName = unpacker.GetStr("product_name", null);
			f361539_Info.EnableAmount = unpacker.GetDouble("enable_amount", 0.0);
			f361539_Info.OperatorNo = unpacker.GetStr("operator_no", null);
			f361539_Info.ClientName = unpacker.GetStr("client_name", null);
			f361539_Info.OpStation = unpacker.GetStr("op_station", null);
			// Add raises CollectionChanged, so anything bound to the list sees the new row as soon
			// as it is added.
			this.F361539_InfoList.Add(f361539_Info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Parser(object info)
		{
			// The cast throws InvalidCastException when info is not an F361539_Info, and then
			// nothing is added.
			this.F361539_InfoList.Add((F361539_Info)info);
		}
	}
}
