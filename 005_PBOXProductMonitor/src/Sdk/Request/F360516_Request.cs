/*
 * Carries the inputs of a product annual-detail audit call for function 360516. InitParams writes
 * the five properties into a T2 packer as typed fields. ToString renders the same values as quoted
 * name/value text, and the generic argument pairs this request with F360516_Response.
 */
using System.Text;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ProductMonitor.Sdk.Request
{

    /// <summary>
    /// 对产品年度明细审核
    /// </summary>
    public class F360516_Request : IRequest<F360516_Response>
    {
        /// <summary>
        /// 菜单编号
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// 审核动作
        /// </summary>
        public char AuditAction { get; set; }

        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 公司代码
        /// </summary>
        public string CompanyCode { get; set; }

		
        public int FunctionNo 
        {
            get
            {
                // Constant, so every instance reports the same function number whatever its
                // properties hold.
                return 360516;
            }
        }

        public void InitParams(IT2Packer packer)
        {
            // Integer fields pass width 10 plus an extra 0 argument, while the char and string
            // fields below pass only a width (1, 18, 24), and fields go out in this order.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
            packer.AddField("company_code", (sbyte)'S', 24, this.CompanyCode);
        }

        public override string ToString()
        {
            StringBuilder sbResult = new StringBuilder();
            sbResult.Append("{");
            // Each value is wrapped in double quotes, numbers included, and the pairs are appended
            // back to back in property order.
            sbResult.Append(@"""MenuId"":""" + this.MenuId + @"""");
            sbResult.Append(@"""BranchNo"":""" + this.BranchNo + @"""");
            sbResult.Append(@"""AuditAction"":""" + this.AuditAction.ToString() + @"""");
            sbResult.Append(@"""ProdAccount"":""" + this.ProdAccount + @"""");
            sbResult.Append(@"""CompanyCode"":""" + this.CompanyCode + @"""");
            sbResult.Append("}");
            return sbResult.ToString();
        }
    }
}
