/*
 * Turns reply records into F120038_Info entries and collects them in an observable list, so bound
 * views see each addition. Each Parser(IT2UnPacker) call reads one record's fields by name from
 * the unpacker and appends one entry, so the caller decides how many records end up in the list.
 * Parser(object) appends an entry that was built elsewhere.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Response
{
	public class F120038_Response : IResponse
	{
		/// <summary>
		/// The constructor sets this to an empty list; assigning null through the setter makes both
		/// Parser overloads throw NullReferenceException.
		/// </summary>
		private ObservableCollection<F120038_Info> infoList;

		public ObservableCollection<F120038_Info> F120038_InfoList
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

		public F120038_Response()
		{
			F120038_InfoList = new ObservableCollection<F120038_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			// Only branch_no is read as an integer; every other field is stored as the string
			// GetStr returns.
			F120038_Info f120038_Info = new F120038_Info
			{
				UserId = unpacker.GetStr("user_id"),
				BranchNo = unpacker.GetInt("branch_no"),
				OperatorRights = unpacker.GetStr("operator_rights"),
				EnClientGroup = unpacker.GetStr("en_client_group"),
				EnRoomCode = unpacker.GetStr("en_room_code"),
				EnExchangeType = unpacker.GetStr("en_exchange_type"),
				EnStockType = unpacker.GetStr("en_stock_type"),
				EnContractType = unpacker.GetStr("en_contract_type"),
				EnEntrustWay = unpacker.GetStr("en_entrust_way"),
				EnBankNo = unpacker.GetStr("en_bank_no"),
				EnMoneyType = unpacker.GetStr("en_money_type"),
				SpecialRestrict = unpacker.GetStr("special_restrict"),
				OperRoles = unpacker.GetStr("oper_roles"),
				AuthRoles = unpacker.GetStr("auth_roles"),
				EnAssetProp = unpacker.GetStr("en_asset_prop")
			};
			F120038_InfoList.Add(f120038_Info);
		}

		public void Parser(object info)
		{
			F120038_InfoList.Add((F120038_Info)info);
		}
	}
}
