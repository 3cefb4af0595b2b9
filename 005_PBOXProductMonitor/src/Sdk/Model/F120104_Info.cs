/*
 * Holds one operator record as bindable properties. Each setter first writes its private backing
 * field and then calls the base class's RaisePropertyChanged with a lambda naming that property,
 * so the new value is stored before any notification goes out. The class has no constructor and no
 * logic beyond these accessors. No property depends on another, so they may be assigned in any
 * order.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ProductMonitor.Sdk.Model
{
    public class F120104_Info : ObservableObject
    {
        /// <summary>
        /// OperatorNo reads null until first assigned, because its field has no initializer. The
        /// setter does no null or empty check, so any string, including null, is stored and
        /// announced.
        /// </summary>
        public string OperatorNo
        {
            get
            {
                return this.operator_no;
            }
            set
            {
                // The field is written before the notification is raised, so a listener that reads
                // OperatorNo in its handler already sees the new value.
                this.operator_no = value;
                // The lambda names the property by symbol rather than by string, so renaming the
                // property updates this call and a misspelt name fails to compile.
                base.RaisePropertyChanged(() => this.OperatorNo);
            }
        }

        /// <summary>
        /// OpBranchNo reads 0 until set. The setter does no equality check, so it raises a
        /// notification on every assignment, even one that repeats the current value.
        /// </summary>
        public int OpBranchNo
        {
            get
            {
                return this.op_branch_no;
            }
            set
            {
                this.op_branch_no = value;
                base.RaisePropertyChanged(() => this.OpBranchNo);
            }
        }

        /// <summary>
        /// A char holds a single UTF-16 code unit, so this field carries exactly one character and
        /// reads '\0' until assigned.
        /// </summary>
        public char OperatorKind
        {
            get
            {
                return this.operator_kind;
            }
            set
            {
                this.operator_kind = value;
                base.RaisePropertyChanged(() => this.OperatorKind);
            }
        }

        public string OperatorName
        {
            get
            {
                return this.operator_name;
            }
            set
            {
                this.operator_name = value;
                base.RaisePropertyChanged(() => this.OperatorName);
            }
        }

        public char IdKind
        {
            get
            {
                return this.id_kind;
            }
            set
            {
                this.id_kind = value;
                base.RaisePropertyChanged(() => this.IdKind);
            }
        }

        public string IdNo
        {
            get
            {
                return this.id_no;
            }
            set
            {
                this.id_no = value;
                base.RaisePropertyChanged(() => this.IdNo);
            }
        }

        public string OperatorCard
        {
            get
            {
                return this.operator_card;
            }
            set
            {
                this.operator_card = value;
                base.RaisePropertyChanged(() => this.OperatorCard);
            }
        }

        public int OperatorDepart
        {
            get
            {
                return this.operator_depart;
            }
            set
            {
                this.operator_depart = value;
                base.RaisePropertyChanged(() => this.OperatorDepart);
            }
        }

        /// <summary>
        /// RegisteDate and CancelDate are plain ints that read 0 until assigned. The class applies
        /// no format or range check, so a CancelDate earlier than RegisteDate is stored as given.
        /// </summary>
        public int RegisteDate
        {
            get
            {
                return this.registe_date;
            }
            set
            {
                this.registe_date = value;
                base.RaisePropertyChanged(() => this.RegisteDate);
            }
        }

        public int CancelDate
        {
            get
            {
                return this.cancel_date;
            }
            set
            {
                this.cancel_date = value;
                base.RaisePropertyChanged(() => this.CancelDate);
            }
        }

        public char OperStatus
        {
            get
            {
                return this.oper_status;
            }
            set
            {
                this.oper_status = value;
                base.RaisePropertyChanged(() => this.OperStatus);
            }
        }

        /// <summary>
        /// Typed char, so ImeName carries one character rather than text, and reads '\0' until set.
        /// </summary>
        public char ImeName
        {
            get
            {
                return this.imename;
            }
            set
            {
                this.imename = value;
                base.RaisePropertyChanged(() => this.ImeName);
            }
        }

        public char ClientInput
        {
            get
            {
                return this.client_input;
            }
            set
            {
                this.client_input = value;
                base.RaisePropertyChanged(() => this.ClientInput);
            }
        }

        public string BranchName
        {
            get
            {
                return this.branch_name;
            }
            set
            {
                this.branch_name = value;
                base.RaisePropertyChanged(() => this.BranchName);
            }
        }

        /// <summary>
        /// TreeLevel and UpBranchNo are stored independently of OpBranchNo, and nothing here checks
        /// that the three agree.
        /// </summary>
        public int TreeLevel
        {
            get
            {
                return this.tree_level;
            }
            set
            {
                this.tree_level = value;
                base.RaisePropertyChanged(() => this.TreeLevel);
            }
        }

        public int UpBranchNo
        {
            get
            {
                return this.up_branch_no;
            }
            set
            {
                this.up_branch_no = value;
                base.RaisePropertyChanged(() => this.UpBranchNo);
            }
        }

        /// <summary>
        /// None of the backing fields has an initializer, so each starts at its type's default:
        /// null for strings, 0 for ints, '\0' for chars.
        /// </summary>
        private string operator_no;

        private int op_branch_no;

        private char operator_kind;

        private string operator_name;

        private char id_kind;

        private string id_no;

        private string operator_card;

        private int operator_depart;

        private int registe_date;

        private int cancel_date;

        private char oper_status;

        private char imename;

        private char client_input;

        private string branch_name;

        private int tree_level;

        private int up_branch_no;
    }
}
