/*
 * Describes request 120061, typed to return F120061_Response. It carries one integer, which
 * InitParams writes to the packer as field action_in and ToString renders as a single quoted
 * name/value pair.
 */
using System.Linq;
using System.Text;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    public class F120061_Request : IRequest<F120061_Response>
    {
        
        public int ActionIn { get; set; }

        public int FunctionNo
        {
            get { return 120061; }
        }

        public void InitParams(IT2Packer packer)
        {
            // ActionIn goes out under the wire name action_in with the integer type code 'I' and
            // the sizes 10 and 0.
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
        }

        
        public override string ToString()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append(("{"));
            sBuilder.Append(("\"ActionIn\":\"" + ActionIn + "\""));
            sBuilder.Append(("}"));
            return sBuilder.ToString();
        }																	
    }
}
