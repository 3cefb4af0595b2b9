/*
 * Parses option holding records into F361707_Info entries collected in an observable list. Each
 * Parser(IT2UnPacker) call reads one record by field name, maps option_type, opthold_type and
 * exchange_type through DictConverter, and appends the entry. Parser(object) appends an entry
 * built elsewhere and throws InvalidCastException for any other type.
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
	public class F361707_Response : IResponse
	{
		private ObservableCollection<F361707_Info> infoList;

		public ObservableCollection<F361707_Info> F361707_InfoList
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

		public F361707_Response()
		{
			F361707_InfoList = new ObservableCollection<F361707_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			_ = new ToolFunction();
			// Each coded field gets its own key string. exchange_type uses 1301, the same key the
			// other responses here use for that field.
			DictConverter dictConverter = new DictConverter();
			// Price, amount, income and value fields are read as doubles, and InitDate stays a raw
			// integer with no formatting.
			F361707_Info f361707_Info = new F361707_Info
			{
				InitDate = unpacker.GetInt("init_date"),
				OptionCode = unpacker.GetStr("option_code"),
				OptionName = unpacker.GetStr("option_name"),
				OptionType = dictConverter.Convert(unpacker.GetStr("option_type"), typeof(string), "36001", null).ToString(),
				OptholdType = dictConverter.Convert(unpacker.GetStr("opthold_type"), typeof(string), "36013", null).ToString(),
				ExchangeType = dictConverter.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString(),
				StockCode = unpacker.GetStr("stock_code"),
				StockName = unpacker.GetStr("stock_name"),
				ProdCode = unpacker.GetStr("prod_code"),
				ProductName = unpacker.GetStr("product_name"),
				OptLastPrice = unpacker.GetDouble("opt_last_price"),
				CurrentAmount = unpacker.GetDouble("current_amount"),
				HoldIncome = unpacker.GetDouble("hold_income"),
				WorthValue = unpacker.GetDouble("worth_value"),
				PositionStr = unpacker.GetStr("position_str")
			};
			F361707_InfoList.Add(f361707_Info);
		}

		public void Parser(object info)
		{
			F361707_InfoList.Add((F361707_Info)info);
		}
	}
}
