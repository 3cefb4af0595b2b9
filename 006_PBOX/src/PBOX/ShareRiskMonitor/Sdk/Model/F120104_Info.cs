/*
 * Holds one record of sixteen values as bindable properties on an ObservableObject subclass: seven
 * strings, five integers and four single characters. Every setter stores its value in the matching
 * private field and then calls RaisePropertyChanged for that property, so listeners learn of each
 * write in the order the setters are called. No property depends on another, and none validates or
 * converts its input.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F120104_Info : ObservableObject
    {
        private string operator_no;
        /// <summary>
        /// op_branch_no is kept as a string while up_branch_no below is an int, so comparing the
        /// two needs a conversion by the caller.
        /// </summary>
        private string op_branch_no;
        /// <summary>
        /// char fields start as '\0' and int fields as 0 until a setter runs; a record whose
        /// setters were never called reports those defaults rather than null.
        /// </summary>
        private char operator_kind;
        private string operator_name;
        private char id_kind;
        private string id_no;
        private string operator_card;
        private int operator_depart;
        /// <summary>
        /// Both date fields are plain ints with no conversion to DateTime; each holds whatever
        /// number its setter was given.
        /// </summary>
        private int registe_date;
        private int cancel_date;
        private char oper_status;
        private char imename;
        private char client_input;
        private string branch_name;
        /// <summary>
        /// tree_level and up_branch_no are stored independently; nothing here checks that they
        /// agree with each other or with op_branch_no.
        /// </summary>
        private int tree_level;
        private int up_branch_no;
        public string OperatorNo
        {
        	get { return operator_no; }
        	set {
                operator_no = value;
                this.RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        public string OpBranchNo
        {
        	get { return op_branch_no; }
        	set {
                op_branch_no = value;
                this.RaisePropertyChanged(() => this.OpBranchNo);
            }
        }
        public char OperatorKind
        {
        	get { return operator_kind; }
        	set {
                operator_kind = value;
                this.RaisePropertyChanged(() => this.OperatorKind);
            }
        }
        public string OperatorName
        {
        	get { return operator_name; }
        	set {
                operator_name = value;
                this.RaisePropertyChanged(() => this.OperatorName);
            }
        }
        public char IdKind
        {
        	get { return id_kind; }
        	set {
                id_kind = value;
                this.RaisePropertyChanged(() => this.IdKind);
            }
        }
        public string IdNo
        {
        	get { return id_no; }
        	set {
                id_no = value;
                this.RaisePropertyChanged(() => this.IdNo);
            }
        }
        public string OperatorCard
        {
        	get { return operator_card; }
        	set {
                operator_card = value;
                this.RaisePropertyChanged(() => this.OperatorCard);
            }
        }
        public int OperatorDepart
        {
        	get { return operator_depart; }
        	set {
                operator_depart = value;
                this.RaisePropertyChanged(() => this.OperatorDepart);
            }
        }
        public int RegisteDate
        {
        	get { return registe_date; }
        	set {
                registe_date = value;
                // Setting RegisteDate raises the notification even when the new value equals the
                // old one, since there is no equality check; the same holds for every property in
                // this class.
                this.RaisePropertyChanged(() => this.RegisteDate);
            }
        }
        public int CancelDate
        {
        	get { return cancel_date; }
        	set {
                cancel_date = value;
                this.RaisePropertyChanged(() => this.CancelDate);
            }
        }
        public char OperStatus
        {
        	get { return oper_status; }
        	set {
                oper_status = value;
                this.RaisePropertyChanged(() => this.OperStatus);
            }
        }
        public char ImeName
        {
        	get { return imename; }
        	set {
                imename = value;
                this.RaisePropertyChanged(() => this.ImeName);
            }
        }
        public char ClientInput
        {
        	get { return client_input; }
        	set {
                client_input = value;
                this.RaisePropertyChanged(() => this.ClientInput);
            }
        }
        public string BranchName
        {
        	get { return branch_name; }
        	set {
                branch_name = value;
                this.RaisePropertyChanged(() => this.BranchName);
            }
        }
        public int TreeLevel
        {
        	get { return tree_level; }
        	set {
                tree_level = value;
                this.RaisePropertyChanged(() => this.TreeLevel);
            }
        }
        public int UpBranchNo
        {
        	get { return up_branch_no; }
        	set {
                up_branch_no = value;
                // The assignment happens before the notification, so a handler that reads
                // UpBranchNo inside the event already gets the new number.
                this.RaisePropertyChanged(() => this.UpBranchNo);
            }
        }}
}
