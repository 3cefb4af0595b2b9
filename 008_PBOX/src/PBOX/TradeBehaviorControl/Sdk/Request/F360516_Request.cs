/*
 * Builds the request for function 360516. The caller sets five properties, then InitParams writes
 * them into a T2 packer as named fields in a fixed order. ToString renders the same values as
 * brace-wrapped text. The class declares F360516_Response as its matching response type.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeBehaviorControl.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.TradeBehaviorControl.Sdk.Request
{
    public class F360516_Request : IRequest<F360516_Response>
    {
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        public char AuditAction { get; set; }
        public string ProdAccount { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// A fixed function number that identifies this request; it does not depend on any
        /// property.
        /// </summary>
        public int FunctionNo
        {
            get { return 360516; }
        }

        /// <summary> 
        /// 初始化入参条件域 
        /// </summary> 
        public void InitParams(IT2Packer packer)
         {
            // Each field's type code follows its property's type: 'I' for the ints, 'C' for the
            // char and 'S' for the strings.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);

            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);

            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);

            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);

            packer.AddField("company_code", (sbyte)'S', 24, CompanyCode);

        }

        public override string ToString()
        {            
            StringBuilder sb = new StringBuilder();
            
            // Every value is wrapped in quotes, numeric or not; a null ProdAccount or CompanyCode
            // shows as empty quotes, because string concatenation treats null as empty.
            sb.Append("{");
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
			sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
			sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
			sb.Append("\"CompanyCode\":\"" + CompanyCode + "\"");
            sb.Append("}");
            
            return sb.ToString();
        }
    }
}
