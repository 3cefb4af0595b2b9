/*
 * Converts entrust reply records into display-ready F361590_Info entries and appends them to an
 * observable list. Each Parser(IT2UnPacker) call reads one record by field name. It passes coded
 * string fields through DictConverter with a key for each field, formats the time with
 * ToolFunction, and adds the result. Parser(object) appends a prebuilt entry without any of this
 * mapping.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Framework.Xaml.Converters;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Services;

namespace PBOX.ProdQry.Sdk.Response
{
	public class F361590_Response : IResponse
	{
		private ObservableCollection<F361590_Info> infoList;

		public ObservableCollection<F361590_Info> F361590_InfoList
		{
			get
			{
				return infoList;
			}
			set
			{
				infoList = value;
			}
		}

		public F361590_Response()
		{
			F361590_InfoList = new ObservableCollection<F361590_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			// New helper instances are created on every call, so nothing carries over from one
			// record to the next.
			ToolFunction toolFunction = new ToolFunction();
			// The third Convert argument is the key chosen for each coded field. The result is
			// turned into a string with ToString, so a null from Convert would throw
			// NullReferenceException before the entry is added.
			DictConverter dictConverter = new DictConverter();
			// init_date and curr_date stay raw integers. Only curr_time is reformatted, by
			// DateTimeFormat, into CurrTimeT, while amounts and prices are read as doubles.
			F361590_Info f361590_Info = new F361590_Info
			{
				InitDate = unpacker.GetInt("init_date"),
				CurrDateT = unpacker.GetInt("curr_date"),
				CurrTimeT = toolFunction.DateTimeFormat(unpacker.GetInt("curr_time")),
				StockCode = unpacker.GetStr("stock_code"),
				StockName = unpacker.GetStr("stock_name"),
				ExchangeTypeR = dictConverter.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString(),
				EntrustNo = unpacker.GetInt("entrust_no"),
				PtEntrustProp = dictConverter.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString(),
				EntrustBs = dictConverter.Convert(unpacker.GetStr("entrust_bs"), typeof(string), "1204", null).ToString(),
				EntrustAmount = unpacker.GetDouble("entrust_amount"),
				EntrustPrice = unpacker.GetDouble("entrust_price"),
				EntrustStatus = dictConverter.Convert(unpacker.GetStr("entrust_status"), typeof(string), "1203", null).ToString(),
				BusinessAmount = unpacker.GetDouble("business_amount"),
				BusinessBalance = unpacker.GetDouble("business_balance"),
				BusinessPrice = unpacker.GetDouble("business_price"),
				WithdrawAmount = unpacker.GetDouble("withdraw_amount"),
				ProdCode = unpacker.GetStr("prod_code"),
				ProductName = unpacker.GetStr("product_name"),
				PtassetType = dictConverter.Convert(unpacker.GetStr("ptasset_type"), typeof(string), "37044", null).ToString(),
				PtassetTypeDetail = dictConverter.Convert(unpacker.GetStr("ptasset_type_detail"), typeof(string), "37052", null).ToString(),
				PositionStr = unpacker.GetStr("position_str")
			};
			F361590_InfoList.Add(f361590_Info);
		}

		public void Parser(object info)
		{
			F361590_InfoList.Add((F361590_Info)info);
		}
	}
}
