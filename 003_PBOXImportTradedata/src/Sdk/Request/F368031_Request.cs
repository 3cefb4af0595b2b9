/*
 * Carries MenuId, BranchNo and AuditAction for function number 368031, tied to F368031_Response
 * through IRequest. InitParams passes the three values to an IT2Packer, and ToString renders them
 * inside braces with each value quoted. Values left unset are packed as 0 or '\0'.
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
    public class F368031_Request : IRequest<F368031_Response>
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
        /// <summary>
        /// Constant getter with no setter, fixed at 368031 for every instance.
        /// </summary>
        public int FunctionNo
        {
            get { return 368031; }
        }
        
        /// <summary>
        /// Same field layout as the 368032 request: two 'I' fields with sizes 10 and 0, then
        /// audit_action as a 'C' field of size 1.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
                packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
                packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
                packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
