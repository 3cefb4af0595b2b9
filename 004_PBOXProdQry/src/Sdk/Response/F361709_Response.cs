/*
 * Parses option trade records into F361709_Info entries gathered in an observable list, one for
 * each Parser(IT2UnPacker) call. exchange_type, entrust_bs and entrust_oc are mapped to text
 * through DictConverter, and the other fields are copied according to their type.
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
	public class F361709_Response : IResponse
	{
		private ObservableCollection<F361709_Info> infoList;

		public ObservableCollection<F361709_Info> F361709_InfoList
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

		public F361709_Response()
		{
			F361709_InfoList = new ObservableCollection<F361709_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			_ = new ToolFunction();
			DictConverter dictConverter = new DictConverter();
			// business_id stays a string, while business_time and entrust_no are read as integers
			// and the price and amount as doubles. No time formatting is applied, unlike the
			// F361590 response.
			F361709_Info f361709_Info = new F361709_Info
			{
				InitDate = unpacker.GetInt("init_date"),
				OptionCode = unpacker.GetStr("option_code"),
				ExchangeType = dictConverter.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString(),
				BusinessId = unpacker.GetStr("business_id"),
				BusinessTime = unpacker.GetInt("business_time"),
				EntrustBs = dictConverter.Convert(unpacker.GetStr("entrust_bs"), typeof(string), "1204", null).ToString(),
				EntrustOc = dictConverter.Convert(unpacker.GetStr("entrust_oc"), typeof(string), "36003", null).ToString(),
				OptBusinessPrice = unpacker.GetDouble("opt_business_price"),
				BusinessAmount = unpacker.GetDouble("business_amount"),
				EntrustNo = unpacker.GetInt("entrust_no"),
				ProdCode = unpacker.GetStr("prod_code"),
				ProductName = unpacker.GetStr("product_name"),
				PositionStr = unpacker.GetStr("position_str")
			};
			F361709_InfoList.Add(f361709_Info);
		}

		/// <summary>
		/// Appends the object as it is, without the DictConverter mapping the other overload
		/// applies. Any other type throws InvalidCastException before the list changes.
		/// </summary>
		public void Parser(object info)
		{
			F361709_InfoList.Add((F361709_Info)info);
		}
	}
}
