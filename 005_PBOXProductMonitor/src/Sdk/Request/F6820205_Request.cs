/*
 * Defines request 6820205, typed to return F6820205_Response, whose only input is a product
 * account string. InitParams packs it, and ToString echoes it as one quoted pair.
 */
using System.Linq;
using System.Text;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    public class F6820205_Request : IRequest<F6820205_Response>
    {
        
        public string ProdAccount { get; set; }

        public int FunctionNo
        {
            get { return 6820205; }
        }

        public void InitParams(IT2Packer packer)
        {
            // ProdAccount is packed under prod_account with string code 'S' and width 18, passed
            // as is.
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
        }

        
        public override string ToString()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append(("{"));
            sBuilder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sBuilder.Append(("}"));
            return sBuilder.ToString();
        }																	
    }
}
