/*
 * Builds request 120104, typed to return F120104_Response, from ten operator and audit properties.
 * InitParams writes them into a supplied packer under snake_case wire names in a fixed order.
 * ToString renders the same values as quoted name/value pairs for inspection. The two methods
 * share no state beyond the properties.
 */
using System.Linq;
using System.Text;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    public class F120104_Request : IRequest<F120104_Response>
    {
        
        public int MenuId { get; set; }
        
        public int BranchNo { get; set; }
        
        public char AuditAction { get; set; }
        
        public string OperCode { get; set; }
        
        public int OperBranchNo { get; set; }
        
        public int ActionIn { get; set; }
        
        public char IdKind { get; set; }
        
        public string IdNo { get; set; }
        
        public string OperatorCard { get; set; }
        
        public string OperatorName { get; set; }

        public int FunctionNo
        {
            get { return 120104; }
        }

        public void InitParams(IT2Packer packer)
        {
            // Each field's type letter sets how it is packed: integers use 'I' with sizes 10 and
            // 0, chars use 'C' with size 1, and strings use 'S' with a width given per field.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            // String widths are 18 for oper_code, 40 for id_no, 32 for operator_card and 60 for
            // operator_name, and this method passes each property without trimming or null checks.
            packer.AddField("oper_code", (sbyte)'S', 18, OperCode);
            packer.AddField("oper_branch_no", (sbyte)'I', 10, 0, OperBranchNo);
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
            packer.AddField("id_kind", (sbyte)'C', 1, IdKind);
            packer.AddField("id_no", (sbyte)'S', 40, IdNo);
            packer.AddField("operator_card", (sbyte)'S', 32, OperatorCard);
            packer.AddField("operator_name", (sbyte)'S', 60, OperatorName);
        }

        
        public override string ToString()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append(("{"));
            // Each pair is appended directly after the previous one, so MenuId 5 followed by
            // BranchNo 8 yields "MenuId":"5""BranchNo":"8". A null string property shows as an
            // empty value between quotes.
            sBuilder.Append(("\"MenuId\":\"" + MenuId + "\""));
            sBuilder.Append(("\"BranchNo\":\"" + BranchNo + "\""));
            sBuilder.Append(("\"AuditAction\":\"" + AuditAction.ToString () + "\""));
            sBuilder.Append("\"OperCode\":\"" + OperCode + "\"");
            sBuilder.Append(("\"OperBranchNo\":\"" + OperBranchNo + "\""));
            sBuilder.Append(("\"ActionIn\":\"" + ActionIn + "\""));
            sBuilder.Append(("\"IdKind\":\"" + IdKind.ToString () + "\""));
            sBuilder.Append("\"IdNo\":\"" + IdNo + "\"");
            sBuilder.Append("\"OperatorCard\":\"" + OperatorCard + "\"");
            sBuilder.Append("\"OperatorName\":\"" + OperatorName + "\"");
            sBuilder.Append(("}"));
            return sBuilder.ToString();
        }																	
    }
}
