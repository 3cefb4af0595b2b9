/*
 * Carries the inputs for function number 365107: callers set MenuId, BranchNo, AuditAction and
 * ActionIn, and the IRequest type argument ties it to F365107_Response. InitParams hands the
 * values to an IT2Packer, and ToString renders them as text. Properties left unset are packed as
 * their defaults: 0 for the integers and '\0' for AuditAction.
 */
using System.Linq;
using System.Text;

using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using System.Windows;
using System.Windows.Controls;

using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUCF.Communication;

using PBOX.ImportTradedata.Sdk.Response;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F365107_Request : IRequest<F365107_Response>
    {
        private int menu_id;
        public int MenuId
        {
            get { return menu_id; }
            set { menu_id = value; }
        }
        private int branch_no;
        public int BranchNo
        {
            get { return branch_no; }
            set { branch_no = value; }
        }
        private char audit_action;
        public char AuditAction
        {
            get { return audit_action; }
            set { audit_action = value; }
        }
        private int action_in;
        public int ActionIn
        {
            get { return action_in; }
            set { action_in = value; }
        }
        /// <summary>
        /// Read-only constant, so every instance reports 365107 whatever its property values.
        /// </summary>
        public int FunctionNo
        {
            get { return 365107; }
        }
        
        /// <summary>
        /// Integer fields are added with type letter 'I' and sizes 10 and 0, and the char field
        /// with 'C' and size 1. They are added in the order menu_id, branch_no, audit_action,
        /// action_in.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
                packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
                packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
                packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
                packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
