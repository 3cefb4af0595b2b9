/*
 * Holds the parameters of one request whose function number is fixed at 361572, tied through
 * IRequest to F361572_Response, and writes them into an IT2Packer. Callers set the properties
 * first; InitParams then reads them back through the getters and adds one packer field per
 * property in declaration order, leaving out OperatorNo. Each int goes in with code 73, width 10
 * and scale 0, each char with code 67 and width 1, and each string with code 83 and its own width.
 * ToString renders every property, OperatorNo included, as quoted name and value pairs inside
 * braces.
 */
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using DirectQry.Sdk.Response;

namespace DirectQry.Sdk.Request {
    ///<summary>
    ///F361572直销提醒查询
    ///</summary>
    public class F361572_Request : IRequest<F361572_Response> {
        /// <summary>
        /// Backing field for MenuId; like the other int fields it starts at 0, and that 0 is what
        /// gets packed if the caller never sets it.
        /// </summary>
        private int menuId;
        public int MenuId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.menuId;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.menuId = value;
            }
        }

        /// <summary>
        /// Single character that InitParams packs with width 1; left unset it holds '\0', and that
        /// is the value sent.
        /// </summary>
        private char auditAction;
        public char AuditAction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.auditAction;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.auditAction = value;
            }
        }

        private int branchNo;
        public int BranchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.branchNo;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.branchNo = value;
            }
        }

        /// <summary>
        /// Dates are held as plain ints and packed with width 10 and scale 0, so no date format is
        /// checked or converted anywhere in this class.
        /// </summary>
        private int initDate;
        public int InitDate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.initDate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.initDate = value;
            }
        }

        private int beginDate;
        public int BeginDate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.beginDate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.beginDate = value;
            }
        }

        private int endDate;
        public int EndDate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.endDate;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.endDate = value;
            }
        }

        /// <summary>
        /// String fields default to null and InitParams passes whatever is stored; this one gets
        /// the widest declared width, 4000.
        /// </summary>
        private string enBranchNo;
        public string EnBranchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.enBranchNo;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.enBranchNo = value;
            }
        }

        private char sortDirection;
        public char SortDirection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.sortDirection;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.sortDirection = value;
            }
        }

        private int requestNum;
        public int RequestNum {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.requestNum;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.requestNum = value;
            }
        }

        private int actionIn;
        public int ActionIn {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.actionIn;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.actionIn = value;
            }
        }

        private string tradeUnit;
        public string TradeUnit {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.tradeUnit;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.tradeUnit = value;
            }
        }

        /// <summary>
        /// Packed with declared width 100; nothing here trims or checks the length before the value
        /// is handed to the packer.
        /// </summary>
        private string positionStr;
        public string PositionStr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.positionStr;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.positionStr = value;
            }
        }

        private char directStatus;
        public char DirectStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.directStatus;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.directStatus = value;
            }
        }

        /// <summary>
        /// Kept and printed by ToString, but InitParams adds no field for it, so a value set here
        /// does not reach the packer.
        /// </summary>
        private string operatorNo;
        public string OperatorNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.operatorNo;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.operatorNo = value;
            }
        }

        private int totalAction;
        public int TotalAction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.totalAction;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.totalAction = value;
            }
        }

        /// <summary>
        /// GroupColumns, ComputeColumns and GroupbyString each get declared width 2000 when packed.
        /// </summary>
        private string groupColumns;
        public string GroupColumns {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.groupColumns;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.groupColumns = value;
            }
        }

        private string computeColumns;
        public string ComputeColumns {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.computeColumns;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.computeColumns = value;
            }
        }

        private string groupbyString;
        public string GroupbyString {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.groupbyString;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.groupbyString = value;
            }
        }

        /// <summary>
        /// Read-only and constant, so every instance reports 361572 whatever its properties hold;
        /// it is the one member whose value differs from F361573_Request.
        /// </summary>
        public int FunctionNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 361572;
            }
        }

        /// <summary>
        /// Adds 17 fields, one per property except OperatorNo, in the order the properties are
        /// declared, using lowercase underscore-joined field names. Ints use the five-argument call
        /// with code 73, width 10 and scale 0, while chars and strings use the four-argument call
        /// with a code and a width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer) {
            // For example, with MenuId set to 12 this call becomes AddField("menu_id", 73, 10, 0,
            // 12).
            packer.AddField("menu_id", 73, 10, 0, this.MenuId);
            packer.AddField("audit_action", 67, 1, this.AuditAction);
            packer.AddField("branch_no", 73, 10, 0, this.BranchNo);
            packer.AddField("init_date", 73, 10, 0, this.InitDate);
            packer.AddField("begin_date", 73, 10, 0, this.BeginDate);
            packer.AddField("end_date", 73, 10, 0, this.EndDate);
            // Code 83 goes with every string field; the third argument is the only thing that
            // changes between them, here 4000.
            packer.AddField("en_branch_no", 83, 4000, this.EnBranchNo);
            packer.AddField("sort_direction", 67, 1, this.SortDirection);
            packer.AddField("request_num", 73, 10, 0, this.RequestNum);
            packer.AddField("action_in", 73, 10, 0, this.ActionIn);
            packer.AddField("trade_unit", 83, 18, this.TradeUnit);
            packer.AddField("position_str", 83, 100, this.PositionStr);
            // Chars, like AuditAction and SortDirection, are passed as char values with code 67
            // and width 1.
            packer.AddField("direct_status", 67, 1, this.DirectStatus);
            packer.AddField("total_action", 73, 10, 0, this.TotalAction);
            packer.AddField("group_columns", 83, 2000, this.GroupColumns);
            packer.AddField("compute_columns", 83, 2000, this.ComputeColumns);
            packer.AddField("groupby_string", 83, 2000, this.GroupbyString);
        }

        /// <summary>
        /// Builds the text in one StringBuilder: an opening brace, then for each of the 18
        /// properties its quoted name, a colon and its quoted value, then a closing brace. Ints are
        /// formatted by string concatenation, and a null string concatenates as empty, so an unset
        /// EnBranchNo shows as "EnBranchNo":"".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // With MenuId 12 this appends "MenuId":"12" directly after the opening brace.
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
            // Char properties go through ToString, so an unset char puts a '\0' character between
            // the quotes.
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append("\"InitDate\":\"" + this.InitDate + "\"");
            sb.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + this.EndDate + "\"");
            sb.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
            sb.Append("\"SortDirection\":\"" + SortDirection.ToString() + "\"");
            sb.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
            sb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            sb.Append("\"TradeUnit\":\"" + this.TradeUnit + "\"");
            sb.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            sb.Append("\"DirectStatus\":\"" + DirectStatus.ToString() + "\"");
            sb.Append("\"OperatorNo\":\"" + this.OperatorNo + "\"");
            sb.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
            sb.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
            sb.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
            sb.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
            sb.Append("}");
            return sb.ToString();
        }

    
    }
}
