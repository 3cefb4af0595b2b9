/*
 * Holds one record of fifteen values, fourteen strings and one integer, as bindable properties on
 * an ObservableObject subclass. Each property pairs a private backing field with a getter that
 * returns it and a setter that stores the value and then calls RaisePropertyChanged, so a listener
 * attached through the base class hears of every write. The properties are independent: no setter
 * reads or changes another field, and no call order is required.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F120038_Info : ObservableObject
    {
        /// <summary>
        /// Backing fields start at their defaults, null for the strings and 0 for branch_no, so a
        /// freshly constructed record reports those until a setter runs.
        /// </summary>
        private string user_id;
        /// <summary>
        /// branch_no is the only numeric field here; the rest are kept as strings exactly as
        /// assigned, with no parsing or trimming.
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
        	// The value is assigned before the notification is raised, so a handler that reads
        	// UserId during the event sees the new value; the event fires even when the value is
        	// unchanged, because there is no equality check.
        	set {
                user_id = value;
                // The lambda refers to the property itself rather than to a string literal, so
                // renaming UserId keeps the notification pointing at the right property.
                this.RaisePropertyChanged(() => this.UserId);
            }
        }
        public int BranchNo
        {
        	get { return branch_no; }
        	// Any int is accepted, including zero and negatives; no range is enforced.
        	set {
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }
        public string OperatorRights
        {
        	get { return operator_rights; }
        	set {
                operator_rights = value;
                this.RaisePropertyChanged(() => this.OperatorRights);
            }
        }
        public string EnClientGroup
        {
        	get { return en_client_group; }
        	set {
                en_client_group = value;
                this.RaisePropertyChanged(() => this.EnClientGroup);
            }
        }
        public string EnRoomCode
        {
        	get { return en_room_code; }
        	set {
                en_room_code = value;
                this.RaisePropertyChanged(() => this.EnRoomCode);
            }
        }
        public string EnExchangeType
        {
        	get { return en_exchange_type; }
        	set {
                en_exchange_type = value;
                this.RaisePropertyChanged(() => this.EnExchangeType);
            }
        }
        public string EnStockType
        {
        	get { return en_stock_type; }
        	set {
                en_stock_type = value;
                this.RaisePropertyChanged(() => this.EnStockType);
            }
        }
        public string EnContractType
        {
        	get { return en_contract_type; }
        	set {
                en_contract_type = value;
                this.RaisePropertyChanged(() => this.EnContractType);
            }
        }
        public string EnEntrustWay
        {
        	get { return en_entrust_way; }
        	set {
                en_entrust_way = value;
                this.RaisePropertyChanged(() => this.EnEntrustWay);
            }
        }
        public string EnBankNo
        {
        	get { return en_bank_no; }
        	set {
                en_bank_no = value;
                this.RaisePropertyChanged(() => this.EnBankNo);
            }
        }
        public string EnMoneyType
        {
        	get { return en_money_type; }
        	set {
                en_money_type = value;
                this.RaisePropertyChanged(() => this.EnMoneyType);
            }
        }
        public string SpecialRestrict
        {
        	get { return special_restrict; }
        	set {
                special_restrict = value;
                this.RaisePropertyChanged(() => this.SpecialRestrict);
            }
        }
        public string OperRoles
        {
        	get { return oper_roles; }
        	set {
                oper_roles = value;
                this.RaisePropertyChanged(() => this.OperRoles);
            }
        }
        public string AuthRoles
        {
        	get { return auth_roles; }
        	set {
                auth_roles = value;
                this.RaisePropertyChanged(() => this.AuthRoles);
            }
        }
        public string EnAssetProp
        {
        	get { return en_asset_prop; }
        	set {
                en_asset_prop = value;
                // As with every setter in this class, null is stored as is and still raises the
                // change.
                this.RaisePropertyChanged(() => this.EnAssetProp);
            }
        }}
}
