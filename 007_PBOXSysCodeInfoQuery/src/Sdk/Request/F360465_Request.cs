/*
 * Collects the inputs for service function 360465 and packs them for sending. The caller fills the
 * seven properties, FunctionNo supplies the constant 360465, InitParams writes each field with its
 * type code and size into an IT2Packer, and IRequest<F360465_Response> ties the reply type to this
 * request. ToString gives a brace-wrapped text dump of the same seven values.
 */
using System.Text;

using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
using System.Runtime.CompilerServices;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    public class F360465_Request : IRequest<F360465_Response>
    {
        private int fieldMenuId;

        private int fieldBranchNo;

        /// <summary>
        /// Char fields default to '\0' until set, so an unassigned AuditAction or EnableStatus is
        /// packed and printed as that null character rather than skipped.
        /// </summary>
        private char fieldAuditAction;

        private char fieldEnableStatus;

        private string fieldEnFutucodeType;

        private string fieldExchangeType;

        private int fieldRuleNo;

        public int MenuId
        {
            // Every accessor carries NoInlining; the getters and setters only store and return the
            // backing field, with no range or length checks.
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

        public char EnableStatus
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldEnableStatus; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldEnableStatus = value; }
        }

        public string EnFutucodeType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldEnFutucodeType; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldEnFutucodeType = value; }
        }

        public string ExchangeType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldExchangeType; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldExchangeType = value; }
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
            // Fixed at 360465 and read-only; it matches the number in the class name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 360465; }
        }

        /// <summary>
        /// Adds all seven fields in declaration order. Integers use the 'I' overload with the extra
        /// arguments 10 and 0, unlike F112028, which omits them; chars use 'C' with size 1, and
        /// strings use 'S' with a size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("enable_status", (sbyte)'C', 1, this.EnableStatus);
            // en_futucode_type is declared with size 2000, far more than the 4 for exchange_type;
            // the string is passed unchanged, with no trimming or length check here.
            packer.AddField("en_futucode_type", (sbyte)'S', 2000, this.EnFutucodeType);
            packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
            packer.AddField("rule_no", (sbyte)'I', 10, 0, this.RuleNo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Writes each property as "Name":"value" inside braces; chars go through ToString, so
            // AuditAction 'A' prints as "AuditAction":"A", and ints are quoted too, so RuleNo 3
            // gives "RuleNo":"3".
            StringBuilder JsonStr = new StringBuilder();
            JsonStr.Append("{");
            JsonStr.Append("\"MenuId\":\"" + this.MenuId + "\"");
            JsonStr.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            JsonStr.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            JsonStr.Append("\"EnableStatus\":\"" + this.EnableStatus.ToString() + "\"");
            JsonStr.Append("\"EnFutucodeType\":\"" + this.EnFutucodeType + "\"");
            JsonStr.Append("\"ExchangeType\":\"" + this.ExchangeType + "\"");
            JsonStr.Append("\"RuleNo\":\"" + this.RuleNo + "\"");
            JsonStr.Append("}");
            return JsonStr.ToString();
        }
    }
}
