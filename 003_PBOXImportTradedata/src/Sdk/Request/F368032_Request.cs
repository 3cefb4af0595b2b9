/*
 * Holds MenuId, BranchNo and AuditAction for function number 368032, paired with F368032_Response
 * by the IRequest type argument. InitParams writes them to the supplied IT2Packer, and ToString
 * returns the values as text inside braces, each value quoted. Fields left unset go out as 0 or
 * '\0'.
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
    public class F368032_Request : IRequest<F368032_Response>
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
        /// No setter, so the function number 368032 cannot be changed per instance.
        /// </summary>
        public int FunctionNo
        {
            get { return 368032; }
        }
        
        /// <summary>
        /// menu_id and branch_no use type letter 'I' with sizes 10 and 0; audit_action uses 'C'
        /// with size 1 and is added last.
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
