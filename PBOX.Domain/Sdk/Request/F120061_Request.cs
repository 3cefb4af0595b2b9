/*
 * Request for function 120061 that carries one integer field, action_in. FunctionNo names the
 * call, InitParams writes ActionIn into the packer, and ToString renders the request as JSON text
 * with ActionIn quoted as a string.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.Domain.Sdk.Response;

namespace PBOX.Domain.Sdk.Request
{
    /// <summary>
    /// 操作员营业部查询（120061）
    /// </summary>
    public class F120061_Request : IRequest<F120061_Response>
    {
        public int ActionIn { get; set; }

        public int FunctionNo
        {
            get { return 120061; }
        }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
        }

        public override string ToString()
        {
            return "{\"ActionIn\":\"" + ActionIn + "\"}";
        }
    }
}
