/*
 * Sends the initial in/out order query for one product account under function 6820203. InitParams
 * packs ProdAccount as an 18-wide string, and ToString shows that same account for display.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// F6820203 产品出/入委托初始化查询[产品出入委托初始化查询]请求
    /// 产品出入委托初始化查询
    /// </summary>
    public class F6820203_Request : IRequest<Response.F6820203_Response>
    {
        public string ProdAccount { get; set; }        //产品账号
        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionNo { get { return 6820203; } }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">参数包</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
        }
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            // With ProdAccount "P01" the result is {"ProdAccount":"P01"}. A null account
            // concatenates as empty text, which gives empty quotes.
            builder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            builder.Append("}");
            return builder.ToString();
        }
    }
}
