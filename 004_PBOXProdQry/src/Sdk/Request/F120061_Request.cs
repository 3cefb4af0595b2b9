/*
 * Holds four request parameters for a request typed to F120061_Response: a menu id, an audit
 * action character, an integer action value and a branch number. FunctionNo always returns 120061.
 * InitParams writes the four values into an IT2Packer in declaration order. It reads the fields at
 * call time, so the setters must run first. ToString builds brace-wrapped quoted name and value
 * pairs from the same fields.
 */
using System.Text;
using System.Runtime.CompilerServices;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request{
    public class F120061_Request : IRequest<F120061_Response>
    {
        private int menu_id;
        public int MenuId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.menu_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.menu_id = value; }
        }
        private char audit_action;
        public char AuditAction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.audit_action; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.audit_action = value; }
        }
        private int action_in;
        public int ActionIn {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.action_in; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.action_in = value; }
        }
        private int branch_no;
        public int BranchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.branch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.branch_no = value; }
        }
        public int FunctionNo{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return 120061;}
        }

        /// <summary>
        /// Each call passes only a name, a type code and the value, with no further numeric
        /// arguments. ActionIn and AuditAction go out as 0 and '\0' if they are never set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer) {
            packer.AddField ("menu_id", (sbyte)'I', this.MenuId);
            packer.AddField ("audit_action", (sbyte)'C', this.AuditAction);
            packer.AddField ("action_in", (sbyte)'I', this.ActionIn);
            packer.AddField ("branch_no", (sbyte)'I', this.BranchNo);
        }

        /// <summary>
        /// For MenuId 3, AuditAction '1', ActionIn 0 and BranchNo 8, the result is
        /// {"MenuId":"3""AuditAction":"1""ActionIn":"0""BranchNo":"8"}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            sBuilder.Append("{");
            sBuilder.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sBuilder.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
            sBuilder.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            sBuilder.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sBuilder.Append("}");
            return sBuilder.ToString();
        }


 }
}
