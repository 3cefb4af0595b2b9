/*
 * Builds one F361572_Info record from the current row of a packed reply and gathers the records in
 * an observable list. The constructor creates the empty list. Parser(IT2UnPacker) reads the fields
 * by name, maps coded values to text through DictConverter, formats the time fields with
 * ToolFunction and appends the record. Parser(object) adds a ready-made record to the same list.
 * Unlike the other two responses, this one reads orig_direct_no and no serial_no, amounts or
 * op_station.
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
	public class F361572_Response : IResponse
	{
		/// <summary>
		/// Backing store for F361572_InfoList, holding one record per parsed row in the order the
		/// rows were added.
		/// </summary>
		private ObservableCollection<F361572_Info> f361572_InfoList;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public F361572_Response()
		{
			// Creating the list here means either Parser overload can call Add at once; replacing
			// it through the setter with null makes later Add calls throw NullReferenceException.
			this.F361572_InfoList = new ObservableCollection<F361572_Info>();
		}

		public ObservableCollection<F361572_Info> F361572_InfoList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.f361572_InfoList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.f361572_InfoList = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Parser(IT2UnPacker unpacker)
		{
			// Fresh converter and helper instances are created per row; no state is shared between
			// calls.
			DictConverter dictConverter = new DictConverter();
			PBOX.DirectQry.Services.ToolFunction toolFunction = new PBOX.DirectQry.Services.ToolFunction();
			F361572_Info f361572_Info = new F361572_Info();
			f361572_Info.RowCount = unpacker.GetInt("rowcount", 0);
			f361572_Info.InitDate = unpacker.GetInt("init_date", 0);
			f361572_Info.CurrDate = unpacker.GetInt("curr_date", 0);
			// curr_time and audit_time come in as integers, and the record keeps the value
			// ToolFunction.DateTimeFormat returns for each.
			f361572_Info.CurrTime = toolFunction.DateTimeFormat(unpacker.GetInt("curr_time", 0));
			f361572_Info.DirectNo = unpacker.GetInt("direct_no", 0);
			// orig_direct_no is kept alongside direct_no; both fall back to 0 when the row gives
			// nothing.
			f361572_Info.OrigDirectNo = unpacker.GetInt("orig_direct_no", 0);
			f361572_Info.TradeUnit = unpacker.GetStr("trade_unit", null);
			f361572_Info.PositionStr = unpacker.GetStr("position_str", null);
			// Each coded value is translated through the dictionary named by the converter
			// parameter, for example 37040 for direct_status; a missing char is looked up as a
			// space.
			f361572_Info.DirectStatus = dictConverter.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
			f361572_Info.AuditTime = toolFunction.DateTimeFormat(unpacker.GetInt("audit_time", 0));
			f361572_Info.AuditOperatorNo = unpacker.GetStr("audit_operator_no", null);
			f361572_Info.AuditOperatorName = unpacker.GetStr("audit_operator_name", null);
			f361572_Info.Remark = unpacker.GetStr("remark", null);
			f361572_Info.ProdAccount = unpacker.GetStr("prod_account", null);
			f361572_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0.0);
			f361572_Info.EntrustBs = dictConverter.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();
			f361572_Info.ExchangeType = dictConverter.Convert(unpacker.GetStr("exchange_type", null), typeof(string), "1301", null).ToString();
			f361572_Info.PtEntrustProp = dictConverter.Convert(unpacker.GetStr("pt_entrust_prop", null), typeof(string), "37031", null).ToString();
			f361572_Info.EntrustType = dictConverter.Convert(unpacker.GetStr("entrust_type", null), typeof(string), "1202", null).ToString();
			f361572_Info.ProductName = unpacker.GetStr("product_name", null);
			f361572_Info.EnableAmount = unpacker.GetDouble("enable_amount", 0.0);
			// melvinex_code and melvinex_name fall back to a single space, while the other text
			// fields fall back to null.
			f361572_Info.MelvinexCode = unpacker.GetStr("melvinex_code", " ");
			f361572_Info.MelvinexName = unpacker.GetStr("melvinex_name", " ");
			// futures_direction and hedge_type each map a single char through their own dictionary
			// key, 250011 and 250046.
			f361572_Info.FuturesDirection = dictConverter.Convert(unpacker.GetChar("futures_direction", ' '), typeof(string), "250011", null).ToString();
			f361572_Info.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price", 0.0);
			f361572_Info.HedgeType = dictConverter.Convert(unpacker.GetChar("hedge_type", ' '), typeof(string), "250046", null).ToString();
			f361572_Info.OperatorNo = unpacker.GetStr("operator_no", null);
			f361572_Info.ClientName = unpacker.GetStr("client_name", null);
			f361572_Info.RoleType = dictConverter.Convert(unpacker.GetChar("role_type", ' '), typeof(string), "37041", null).ToString();
			// Add raises CollectionChanged, so bound views pick up each row as it is added.
			this.F361572_InfoList.Add(f361572_Info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Parser(object info)
		{
			// The cast throws InvalidCastException for any other type, leaving the list unchanged.
			this.F361572_InfoList.Add((F361572_Info)info);
		}
	}
}
