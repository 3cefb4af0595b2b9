/*
 * Request for function 360530 that sends no parameters. InitParams adds nothing to the packer, and
 * ToString always yields {}. The class has no properties, so every instance is the same.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 投资账户查询（未使用）
    /// </summary>
    public class F360530_Request : IRequest<F360530_Response>
    {

        public int FunctionNo
        {
            get { return 360530; }
        }

        public void InitParams(IT2Packer packer)
        {
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append("}");
            return builder.ToString();
        }
    }
}
