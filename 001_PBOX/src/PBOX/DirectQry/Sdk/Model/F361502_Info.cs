/*
 * Carries one record of thirteen account-related values as a bindable model. Each property is a
 * plain wrapper over a private field whose setter stores the value and then raises a change
 * notification through the ObservableObject base. Nothing validates or converts values here, so
 * whatever a caller assigns, including null strings, is what bound views see. No setter touches
 * another field or raises a notification for another property, so the order in which properties
 * are filled does not matter.
 */
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.DirectQry.Sdk.Model
{
    ///<summary>
    ///投资者信息::下标3::F361502_Info
    ///</summary>
    public class F361502_Info : ObservableObject
    {
        // 交易单元
        private string trade_unit;
        // 交易单元姓名
        private string client_name;
        // 营业部
        private int branch_no;
        // 投资者账号
        private string ptinvest_account;
        // 交易单元交易权限
        private string unit_rights;
        // 交易单元业务权限
        private string ptbusin_rights;
        // 交易单元状态
        private char ptunit_status;
        // 证件类别
        private char id_kind;
        // 证件编码
        private string id_no;
        // 联系地址
        private string address;
        // 联系电话
        private string telephone;
        // 开户日期
        private int open_date;
        // 增其他、非流通账户属性
        private char asset_prop;

        /// <summary>
        /// The constructor sets nothing, so before any assignment the string properties read null,
        /// BranchNo and OpenDate read 0, and the three char properties read '\0'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public F361502_Info()
        {
        }

        public string TradeUnit
        {   // 交易单元
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.trade_unit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.trade_unit = value;
                // The notification is raised only after the field write, so a handler that reads
                // TradeUnit back gets the new value.
                this.RaisePropertyChanged(() => this.TradeUnit);
            }
        }

        public string ClientName
        {   // 交易单元姓名
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.client_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.client_name = value;
                // The lambda names the property being reported; a setter copied for a new property
                // needs its lambda changed too, or the notification names the wrong property.
                this.RaisePropertyChanged(() => this.ClientName);
            }
        }

        public int BranchNo
        {   // 营业部
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.branch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.branch_no = value;
                // No equality check precedes this call, so assigning the same branch number twice
                // raises two notifications.
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }

        public string PtinvestAccount
        {   // 投资者账号
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ptinvest_account; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ptinvest_account = value;
                this.RaisePropertyChanged(() => this.PtinvestAccount);
            }
        }

        public string UnitRights
        {   // 交易单元交易权限
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.unit_rights; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.unit_rights = value;
                this.RaisePropertyChanged(() => this.UnitRights);
            }
        }

        public string PtbusinRights
        {   // 交易单元业务权限
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ptbusin_rights; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ptbusin_rights = value;
                this.RaisePropertyChanged(() => this.PtbusinRights);
            }
        }

        /// <summary>
        /// A char, like IdKind and AssetProp, so it holds exactly one character; an unset value is
        /// '\0', not a space.
        /// </summary>
        public char PtunitStatus
        {   // 交易单元状态
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ptunit_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ptunit_status = value;
                this.RaisePropertyChanged(() => this.PtunitStatus);
            }
        }

        public char IdKind
        {   // 证件类别
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.id_kind; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.id_kind = value;
                this.RaisePropertyChanged(() => this.IdKind);
            }
        }

        public string IdNo
        {   // 证件编码
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.id_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.id_no = value;
                // A null or empty IdNo is stored as given and still triggers a notification.
                this.RaisePropertyChanged(() => this.IdNo);
            }
        }

        public string Address
        {   // 联系地址
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.address; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.address = value;
                // Address and Telephone have no length limit in this class, so a string of any
                // length is kept unchanged.
                this.RaisePropertyChanged(() => this.Address);
            }
        }

        public string Telephone
        {   // 联系电话
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.telephone; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.telephone = value;
                this.RaisePropertyChanged(() => this.Telephone);
            }
        }

        /// <summary>
        /// Kept as a plain int with no date parsing here, so any integer, including 0, is accepted.
        /// </summary>
        public int OpenDate
        {   // 开户日期
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.open_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.open_date = value;
                this.RaisePropertyChanged(() => this.OpenDate);
            }
        }

        public char AssetProp
        {   // 增其他、非流通账户属性
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.asset_prop; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.asset_prop = value;
                // Assigning '\0' puts it back to the value a new instance starts with, and still
                // raises a notification.
                this.RaisePropertyChanged(() => this.AssetProp);
            }
        }
    }
}
