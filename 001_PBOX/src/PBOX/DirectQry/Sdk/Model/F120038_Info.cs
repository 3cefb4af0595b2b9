/*
 * Holds one result row of the operator product-rights query as a bindable object. Each setter
 * writes its backing field and then raises a property-change notification through the inherited
 * ObservableObject. The property is named with a lambda rather than a string literal, so renaming
 * it with a refactoring tool also updates the notification. The setters compare nothing, so every
 * assignment notifies even when the value is unchanged. Apart from BranchNo, all values are
 * strings.
 */
using HSUCF.WPF.Core;

namespace PBOX.DirectQry.Sdk.Model
{
    /// <summary>
    /// 操作员产品权限查询
    /// </summary>
    public class F120038_Info : ObservableObject
    {
        /// <summary>
        /// Backing fields; in this class each is written only by its matching property setter, so
        /// bound views are notified.
        /// </summary>
        private string user_id;
        /// <summary>
        /// The only numeric field: it stays 0 until BranchNo is set, while the string fields
        /// default to null.
        /// </summary>
        private int branch_no;
        private string operator_rights;
        private string en_client_group;
        private string en_room_code;
        private string en_exchange_type;
        private string en_stock_type;
        private string en_contract_type;
        private string en_entrust_way;
        private string en_bank_no;
        private string en_money_type;
        private string special_restrict;
        private string oper_roles;
        private string auth_roles;
        private string en_asset_prop;

        public string UserId
        {
            get { return user_id; }
            set
            {
                user_id = value;
                // The notification follows the field write, so a listener that reads UserId in its
                // handler sees the new value.
                RaisePropertyChanged(() => UserId);
            }
        }

        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                // BranchNo is an int, so a WPF binding that pushes text into it must convert that
                // text; a non-numeric entry fails conversion and leaves the field as it was.
                RaisePropertyChanged(() => BranchNo);
            }
        }

        public string OperatorRights
        {
            get { return operator_rights; }
            set
            {
                operator_rights = value;
                RaisePropertyChanged(() => OperatorRights);
            }
        }

        public string EnClientGroup
        {
            get { return en_client_group; }
            set
            {
                en_client_group = value;
                RaisePropertyChanged(() => EnClientGroup);
            }
        }

        public string EnRoomCode
        {
            get { return en_room_code; }
            set
            {
                en_room_code = value;
                RaisePropertyChanged(() => EnRoomCode);
            }
        }

        public string EnExchangeType
        {
            get { return en_exchange_type; }
            set
            {
                en_exchange_type = value;
                RaisePropertyChanged(() => EnExchangeType);
            }
        }

        public string EnStockType
        {
            get { return en_stock_type; }
            set
            {
                en_stock_type = value;
                RaisePropertyChanged(() => EnStockType);
            }
        }

        public string EnContractType
        {
            get { return en_contract_type; }
            set
            {
                en_contract_type = value;
                RaisePropertyChanged(() => EnContractType);
            }
        }

        public string EnEntrustWay
        {
            get { return en_entrust_way; }
            set
            {
                en_entrust_way = value;
                RaisePropertyChanged(() => EnEntrustWay);
            }
        }

        public string EnBankNo
        {
            get { return en_bank_no; }
            set
            {
                en_bank_no = value;
                RaisePropertyChanged(() => EnBankNo);
            }
        }

        public string EnMoneyType
        {
            get { return en_money_type; }
            set
            {
                en_money_type = value;
                RaisePropertyChanged(() => EnMoneyType);
            }
        }

        /// <summary>
        /// SpecialRestrict, OperRoles and AuthRoles follow the same pattern as the En-prefixed
        /// properties and apply no format checks.
        /// </summary>
        public string SpecialRestrict
        {
            get { return special_restrict; }
            set
            {
                special_restrict = value;
                RaisePropertyChanged(() => SpecialRestrict);
            }
        }

        public string OperRoles
        {
            get { return oper_roles; }
            set
            {
                oper_roles = value;
                RaisePropertyChanged(() => OperRoles);
            }
        }

        public string AuthRoles
        {
            get { return auth_roles; }
            set
            {
                auth_roles = value;
                RaisePropertyChanged(() => AuthRoles);
            }
        }

        /// <summary>
        /// EnAssetProp is the last property; adding another one means a new backing field plus a
        /// setter that raises its own name.
        /// </summary>
        public string EnAssetProp
        {
            get { return en_asset_prop; }
            set
            {
                en_asset_prop = value;
                RaisePropertyChanged(() => EnAssetProp);
            }
        }
    }
}
