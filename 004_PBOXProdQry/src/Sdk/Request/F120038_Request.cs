/*
 * Carries four request parameters for a request typed to F120038_Response: a menu id, an audit
 * action character, a user id string and a branch number. InitParams copies them into an IT2Packer
 * in a fixed sequence, and FunctionNo returns the constant 120038 without any backing field. The
 * properties must be set before InitParams runs, because it reads the fields at that moment and
 * otherwise sends their defaults of 0, '\0' or null. ToString renders the same four values as
 * quoted name and value pairs inside braces.
 */
using System.Text;
using System.Runtime.CompilerServices;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request{
    public class F120038_Request : IRequest<F120038_Response>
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
        private string user_id;
        public string UserId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.user_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.user_id = value; }
        }
        private int branch_no;
        public int BranchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.branch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.branch_no = value; }
        }
        /// <summary>
        /// Computed on every read rather than stored, so every instance reports the same number.
        /// </summary>
        public int FunctionNo{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return 120038;}
        }

        /// <summary>
        /// Adds one packer field per property, in declaration order. The integers use type code 'I'
        /// with two extra numeric arguments, the char uses 'C' and the string uses 'S', each of
        /// those with one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer) {
            packer.AddField ("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField ("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField ("user_id", (sbyte)'S', 18, this.UserId);
            packer.AddField ("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // A null UserId concatenates as empty text, so an unset user id appears as
            // "UserId":"".
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            sBuilder.Append("{");
            sBuilder.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sBuilder.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
            sBuilder.Append("\"UserId\":\"" + this.UserId + "\"");
            sBuilder.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sBuilder.Append("}");
            return sBuilder.ToString();
        }


 }
}
