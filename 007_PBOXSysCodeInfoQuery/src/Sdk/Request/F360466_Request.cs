/*
 * Holds the four inputs for service function 360466 and writes them to a packer. Callers set
 * MenuId, BranchNo, AuditAction and RuleNo, the sender reads FunctionNo and calls InitParams, and
 * the reply type comes from IRequest<F360466_Response>. The fields and their wire forms are the
 * subset of F360465 without enable_status, en_futucode_type and exchange_type.
 */
using System.Text;

using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
using System.Runtime.CompilerServices;


namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    public class F360466_Request : IRequest<F360466_Response>
    {
        private int fieldMenuId;

        private int fieldBranchNo;

        /// <summary>
        /// An unset AuditAction stays '\0', and that is the value both InitParams and ToString then
        /// use.
        /// </summary>
        private char fieldAuditAction;

        private int fieldRuleNo;

        public int MenuId
        {
            // NoInlining is applied to each accessor; they store and return values without checks.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldMenuId; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldMenuId = value; }
        }

        public int BranchNo
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldBranchNo; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldBranchNo = value; }
        }

        public char AuditAction
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldAuditAction; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldAuditAction = value; }
        }

        public int RuleNo
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldRuleNo; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldRuleNo = value; }
        }

        public int FunctionNo
        {
            // Constant 360466; read-only, like the other requests.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 360466; }
        }

        /// <summary>
        /// Order and formats mirror F360465 for the shared fields: ints as 'I' with 10 and 0, the
        /// char as 'C' with size 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("rule_no", (sbyte)'I', 10, 0, this.RuleNo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Produces brace-wrapped quoted pairs in the same order as InitParams; e.g. BranchNo 0
            // gives "BranchNo":"0", and ints left unset print as 0.
            StringBuilder JsonStr = new StringBuilder();
            JsonStr.Append("{");
            JsonStr.Append("\"MenuId\":\"" + this.MenuId + "\"");
            JsonStr.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            JsonStr.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            JsonStr.Append("\"RuleNo\":\"" + this.RuleNo + "\"");
            JsonStr.Append("}");
            return JsonStr.ToString();
        }
    }

}
