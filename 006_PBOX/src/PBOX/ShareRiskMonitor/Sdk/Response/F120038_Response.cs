/*
 * Turns reply rows into F120038_Info records kept in an ObservableCollection, whose Add raises
 * CollectionChanged so listeners see each record as it arrives. The typed Parser fills one record
 * from the current row; the object overload appends a record built elsewhere.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F120038_Response : IResponse
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F120038_Response()
        {
            F120038_InfoList = new ObservableCollection<F120038_Info>();
        }

        private ObservableCollection<F120038_Info> _F120038_InfoList;
        /// <summary>
        /// The setter is public, so assigning a new collection drops subscribers attached to the
        /// old one, and later Parser calls add to the new instance.
        /// </summary>
        public ObservableCollection<F120038_Info> F120038_InfoList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _F120038_InfoList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _F120038_InfoList = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(IT2UnPacker unpacker)
        {
F120038_Info info = new F120038_Info();    
info.UserId = unpacker.GetStr("user_id");
info.BranchNo = unpacker.GetInt("branch_no");
info.OperatorRights = unpacker.GetStr("operator_rights");
info.EnClientGroup = unpacker.GetStr("en_client_group");
info.EnRoomCode = unpacker.GetStr("en_room_code");
info.EnExchangeType = unpacker.GetStr("en_exchange_type");
info.EnStockType = unpacker.GetStr("en_stock_type");
info.EnContractType = unpacker.GetStr("en_contract_type");
info.EnEntrustWay = unpacker.GetStr("en_entrust_way");
info.EnBankNo = unpacker.GetStr("en_bank_no");
info.EnMoneyType = unpacker.GetStr("en_money_type");
info.SpecialRestrict = unpacker.GetStr("special_restrict");
info.OperRoles = unpacker.GetStr("oper_roles");
info.AuthRoles = unpacker.GetStr("auth_roles");
info.EnAssetProp = unpacker.GetStr("en_asset_prop");
F120038_InfoList.Add(info);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parser(object info)
        {
            F120038_InfoList.Add((F120038_Info)info);
        }
    }
}
