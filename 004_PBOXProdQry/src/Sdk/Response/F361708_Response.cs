/*
 * Parses option entrust records into F361708_Info entries held in an observable list, one for each
 * Parser(IT2UnPacker) call. Eight coded fields are mapped to text through DictConverter. Numbers
 * are read with GetInt or GetDouble, and the remaining fields are copied as strings.
 * Parser(object) appends a prebuilt entry instead.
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
	public class F361708_Response : IResponse
	{
		private ObservableCollection<F361708_Info> infoList;

		public ObservableCollection<F361708_Info> F361708_InfoList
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

		public F361708_Response()
		{
			F361708_InfoList = new ObservableCollection<F361708_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			_ = new ToolFunction();
			// The key strings match those used for the same fields in the other responses, for
			// example 1204 for entrust_bs and 1203 for entrust_status. A null Convert result would
			// make ToString throw before anything is added.
			DictConverter dictConverter = new DictConverter();
			// CurrTime keeps curr_time as a raw integer, unlike the F361590 response, which
			// formats it through ToolFunction. entrust_no is an integer, while prices and amounts
			// use GetDouble.
			F361708_Info f361708_Info = new F361708_Info
			{
				InitDate = unpacker.GetInt("init_date"),
				CurrTime = unpacker.GetInt("curr_time"),
				OptionCode = unpacker.GetStr("option_code"),
				OptionType = dictConverter.Convert(unpacker.GetStr("option_type"), typeof(string), "36001", null).ToString(),
				ExchangeType = dictConverter.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString(),
				EntrustBs = dictConverter.Convert(unpacker.GetStr("entrust_bs"), typeof(string), "1204", null).ToString(),
				EntrustOc = dictConverter.Convert(unpacker.GetStr("entrust_oc"), typeof(string), "36003", null).ToString(),
				EntrustNo = unpacker.GetInt("entrust_no"),
				PtEntrustProp = dictConverter.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString(),
				OptEntrustPrice = unpacker.GetDouble("opt_entrust_price"),
				EntrustAmount = unpacker.GetDouble("entrust_amount"),
				EntrustStatus = dictConverter.Convert(unpacker.GetStr("entrust_status"), typeof(string), "1203", null).ToString(),
				OptBusinessPrice = unpacker.GetDouble("opt_business_price"),
				BusinessAmount = unpacker.GetDouble("business_amount"),
				WithdrawAmount = unpacker.GetDouble("withdraw_amount"),
				ProdAccount = unpacker.GetStr("prod_account"),
				ProdCode = unpacker.GetStr("prod_code"),
				ProductName = unpacker.GetStr("product_name"),
				PtassetType = dictConverter.Convert(unpacker.GetStr("ptasset_type"), typeof(string), "37044", null).ToString(),
				PtassetTypeDetail = dictConverter.Convert(unpacker.GetStr("ptasset_type_detail"), typeof(string), "37052", null).ToString(),
				PositionStr = unpacker.GetStr("position_str")
			};
			F361708_InfoList.Add(f361708_Info);
		}

		/// <summary>
		/// An object of any other type throws InvalidCastException before the list changes.
		/// </summary>
		public void Parser(object info)
		{
			F361708_InfoList.Add((F361708_Info)info);
		}
	}
}
