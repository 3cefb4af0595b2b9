/*
 * Holds four inputs for request 120038, tied through IRequest to F120038_Response, and writes them
 * into an IT2Packer in InitParams, while ToString renders the same four values as text. Properties
 * are plain field wrappers with no checks, so anything left unset is packed as its default: 0 for
 * the ints, '\0' for AuditAction and null for UserId.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.DirectQry.Sdk.Response;
using System.Runtime.CompilerServices;
using System.Text;
using HSUCF.Communication;

namespace PBOX.DirectQry.Sdk.Request
{
    /// <summary>
    /// 120038请求包。
    /// </summary>
    public class F120038_Request : IRequest<F120038_Response>
    {
        // 菜单编号
        private int menuId;
        // 审计类型
        private char auditAction;
        // 用户编号
        private string userId;
        // 营业部代码
        private int branchNo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public F120038_Request()
        {
        }

        /// <summary>
        /// There is no setter, so every instance reports the same number, 120038.
        /// </summary>
        public int FunctionNo
        {
            // 功能号
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 120038; }
        }

        public int MenuId
        {
            // 菜单编号
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.menuId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.menuId = value; }
        }

        public char AuditAction
        {
            // 审计类型
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.auditAction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.auditAction = value; }
        }

        public string UserId
        {
            // 用户编号
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.userId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.userId = value; }
        }

        public int BranchNo
        {
            // 营业部代码
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.branchNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.branchNo = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // Each field gets a name, a type letter matching the C# type of the value and a width;
            // the int fields also pass a 0 that the char and string calls do not.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            // The calls follow the property order, and this is the sequence in which the packer
            // receives the fields.
            packer.AddField("user_id", (sbyte)'S', 18, this.UserId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Every value, numbers included, is wrapped in quotes, so a MenuId of 7 appears as
            // "MenuId":"7"; a null UserId concatenates as nothing and shows as "UserId":"".
            sb.Append("\"MenuId\":\"" + this.MenuId.ToString() + "\"");
            sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
            sb.Append("\"UserId\":\"" + this.UserId + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo.ToString() + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
