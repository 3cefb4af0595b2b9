/*
 * Reads one row of a packed reply into an F361573_Info record and keeps the records in an
 * observable list. The constructor creates the list empty. Parser(IT2UnPacker) pulls each field by
 * name with a fallback, converts coded fields to text through DictConverter, formats the two time
 * fields with ToolFunction and appends the record. Parser(object) appends an already built record
 * to the same list. The record combines the amount fields and op_station with the futures and
 * hedge fields.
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
	public class F361573_Response : IResponse
	{
		/// <summary>
		/// Backing store for F361573_InfoList, holding one record per parsed row in the order the
		/// rows were added.
		/// </summary>
		private ObservableCollection<F361573_Info> f361573_InfoList;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public F361573_Response()
		{
			// The list exists from construction on, so both Parser overloads can append straight
			// away; a null assigned through the setter would make the next Add throw
			// NullReferenceException.
			this.F361573_InfoList = new ObservableCollection<F361573_Info>();
		}

		public ObservableCollection<F361573_Info> F361573_InfoList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.f361573_InfoList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.f361573_InfoList = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Parser(IT2UnPacker unpacker)
		{
			// New converter and helper instances are created per call, and no state survives
			// between rows.
			DictConverter dictConverter = new DictConverter();
			PBOX.DirectQry.Services.ToolFunction toolFunction = new PBOX.DirectQry.Services.ToolFunction();
			F361573_Info f361573_Info = new F361573_Info();
			f361573_Info.RowCount = unpacker.GetInt("rowcount", 0);
			f361573_Info.SerialNo = unpacker.GetInt("serial_no", 0);
			f361573_Info.InitDate = unpacker.GetInt("init_date", 0);
			f361573_Info.CurrDate = unpacker.GetInt("curr_date", 0);
			// The integer curr_time and audit_time are stored in the form
			// ToolFunction.DateTimeFormat returns.
			f361573_Info.CurrTime = toolFunction.DateTimeFormat(unpacker.GetInt("curr_time", 0));
			f361573_Info.DirectNo = unpacker.GetInt("direct_no", 0);
			f361573_Info.TradeUnit = unpacker.GetStr("trade_unit", null);
			f361573_Info.PositionStr = unpacker.GetStr("position_str", null);
			// Coded fields are translated through the dictionary named by the converter parameter,
			// such as 37040 for direct_status; when a char field is missing, a space is looked up
			// instead.
			f361573_Info.DirectStatus = dictConverter.Convert(unpacker.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString();
			f361573_Info.AuditTime = toolFunction.DateTimeFormat(unpacker.GetInt("audit_time", 0));
			f361573_Info.AuditOperatorNo = unpacker.GetStr("audit_operator_no", null);
			f361573_Info.AuditOperatorName = unpacker.GetStr("audit_operator_name", null);
			f361573_Info.RoleType = dictConverter.Convert(unpacker.GetChar("role_type", ' '), typeof(string), "37041", null).ToString();
			f361573_Info.Remark = unpacker.GetStr("remark", null);
			f361573_Info.ProdAccount = unpacker.GetStr("prod_account", null);
			f361573_Info.BusinessAmount = unpacker.GetDouble("business_amount", 0.0);
			f361573_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0.0);
			f361573_Info.EntrustBs = dictConverter.Convert(unpacker.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString();
			f361573_Info.ExchangeType = dictConverter.Convert(unpacker.GetStr("exchange_type", null), typeof(string), "1301", null).ToString();
			// Here entrust_type is read as a single char with a space as fallback, while
			// exchange_type and pt_entrust_prop are read as strings with null as fallback; all
			// three go through their own dictionary keys.
			f361573_Info.EntrustType = dictConverter.Convert(unpacker.GetChar("entrust_type", ' '), typeof(string), "1202", null).ToString();
			f361573_Info.PtEntrustProp = dictConverter.Convert(unpacker.GetStr("pt_entrust_prop", null), typeof(string), "37031", null).ToString();
			f361573_Info.PreReportAmount = unpacker.GetDouble("pre_report_amount", 0.0);
			f361573_Info.ProductName = unpacker.GetStr("product_name", null);
			f361573_Info.EnableAmount = unpacker.GetDouble("enable_amount", 0.0);
			// melvinex_code and melvinex_name default to a single space, while other text fields
			// default to null.
			f361573_Info.MelvinexCode = unpacker.GetStr("melvinex_code", " ");
			f361573_Info.MelvinexName = unpacker.GetStr("melvinex_name", " ");
			// futures_direction and hedge_type are single chars mapped through dictionary keys
			// 250011 and 250046.
			f361573_Info.FuturesDirection = dictConverter.Convert(unpacker.GetChar("futures_direction", ' '), typeof(string), "250011", null).ToString();
			f361573_Info.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price", 0.0);
			f361573_Info.HedgeType = dictConverter.Convert(unpacker.GetChar("hedge_type", ' '), typeof(string), "250046", null).ToString();
			f361573_Info.OperatorNo = unpacker.GetStr("operator_no", null);
			f361573_Info.ClientName = unpacker.GetStr("client_name", null);
			f361573_Info.OpStation = unpacker.GetStr("op_station", null);
			// Add raises CollectionChanged, so anything bound to the list shows the new row
			// immediately.
			this.F361573_InfoList.Add(f361573_Info);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Parser(object info)
		{
			// The cast throws InvalidCastException if info is not an F361573_Info, and nothing is
			// appended.
			this.F361573_InfoList.Add((F361573_Info)info);
		}
	}
}
