/*
 * Collects parsed rows of function 120038 into an observable list. The constructor creates the
 * list empty, and each Parser call appends exactly one F120038_Info. That item is either built
 * field by field from the current unpacker row or taken as a ready object, so repeated calls
 * accumulate rows and nothing here clears them.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.DirectQry.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.DirectQry.Sdk.Response
{
    public class F120038_Response : IResponse
    {
        public F120038_Response()
        {
            F120038_InfoList = new System.Collections.ObjectModel.ObservableCollection<F120038_Info>();
        }
        /// <summary>
        /// 返回报文
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<F120038_Info> F120038_InfoList { get; set; }
        /// <summary>
        /// 解析返回字段
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            // String fields are read with GetStr and only branch_no with GetInt, all by name and
            // without default arguments.
            F120038_Info f120038_Info = new F120038_Info();
            f120038_Info.UserId = unpacker.GetStr("user_id");
            f120038_Info.BranchNo = unpacker.GetInt("branch_no");
            f120038_Info.OperatorRights = unpacker.GetStr("operator_rights");
            f120038_Info.EnClientGroup = unpacker.GetStr("en_client_group");
            f120038_Info.EnRoomCode = unpacker.GetStr("en_room_code");
            f120038_Info.EnExchangeType = unpacker.GetStr("en_exchange_type");
            f120038_Info.EnStockType = unpacker.GetStr("en_stock_type");
            f120038_Info.EnContractType = unpacker.GetStr("en_contract_type");
            f120038_Info.EnEntrustWay = unpacker.GetStr("en_entrust_way");
            f120038_Info.EnBankNo = unpacker.GetStr("en_bank_no");
            f120038_Info.EnMoneyType = unpacker.GetStr("en_money_type");
            f120038_Info.SpecialRestrict = unpacker.GetStr("special_restrict");
            f120038_Info.OperRoles = unpacker.GetStr("oper_roles");
            f120038_Info.AuthRoles = unpacker.GetStr("auth_roles");
            f120038_Info.EnAssetProp = unpacker.GetStr("en_asset_prop");
            // Adding to an ObservableCollection raises CollectionChanged, so listeners are
            // notified once per parsed row.
            F120038_InfoList.Add(f120038_Info);
        }

        /// <summary>
        /// 解析返回字段
        /// </summary>
        /// <param name="info">需要解析的对象</param>
        public void Parser(object info)
        {
            // The cast throws InvalidCastException if info is of another type; the object itself
            // is added, not a copy.
            F120038_InfoList.Add((F120038_Info)info);
        }
    }
}
