/*
 * Request for function 368014, carrying a menu id, action flag, account number and account level.
 * InitParams packs two integer fields, then account_no as a string field of length 18 and
 * account_level as a one-character field. ToString prints all four values quoted, in the same
 * order.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 风险交易权限查询
    /// </summary>
    public class F368014_Request : IRequest<F368014_Response>
    {
        /// <summary>
        /// 菜单编号
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// 操作标志
        /// </summary>
        public int ActionIn { get; set; }

        /// <summary>
        /// 账户编号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// 账户级别
        /// </summary>
        public char AccountLevel { get; set; }


        public int FunctionNo
        {
            get { return 368014; }
        }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            packer.AddField("account_no", (sbyte)'S', 18, this.AccountNo);
            packer.AddField("account_level", (sbyte)'C', 1, this.AccountLevel);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append(@"""MenuId"":""" + this.MenuId + @"""");
            builder.Append(@",""ActionIn"":""" + this.ActionIn + @"""");
            // A null AccountNo prints as empty quotes, because C# string concatenation treats null
            // as empty.
            builder.Append(@",""AccountNo"":""" + this.AccountNo + @"""");
            builder.Append(@",""AccountLevel"":""" + this.AccountLevel + @"""");
            builder.Append("}");
            return builder.ToString();
        }
    }
}
