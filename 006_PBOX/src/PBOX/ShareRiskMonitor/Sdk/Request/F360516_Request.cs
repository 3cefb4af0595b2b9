/*
 * Builds the request for function 360516. It sends the menu id and branch number as two integer
 * fields, and ToString prints them as a quoted JSON-style object.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 产品查询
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


        public int FunctionNo
        {
            get { return 360516; }
        }

        public void InitParams(IT2Packer packer)
        {
            // Fields are packed in the same order ToString prints them. Each uses type code 'I'
            // with length 10 and scale 0.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append(@"""MenuId"":""" + this.MenuId + @"""");
            builder.Append(@",""BranchNo"":""" + this.BranchNo + @"""");
            builder.Append("}");
            return builder.ToString();
        }
    }
}
