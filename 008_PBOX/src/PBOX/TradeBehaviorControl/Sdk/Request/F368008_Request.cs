/*
 * Builds the request for function 368008. The caller fills five properties, and InitParams writes
 * them into a T2 packer as named fields in declaration order. ToString gives a brace-wrapped text
 * of the same values. F368008_Response is declared as the matching response type.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeBehaviorControl.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.TradeBehaviorControl.Sdk.Request
{
    public class F368008_Request : IRequest<F368008_Response>
    {
        public int ActionIn { get; set; }
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        public char AccountLevel { get; set; }
        public string PtRiskIndexId { get; set; }
        public int FunctionNo
        {
            get { return 368008; }
        }

        /// <summary> 
        /// 初始化入参条件域 
        /// </summary> 
        public void InitParams(IT2Packer packer)
         {
            // Unlike the 360516 request, these AddField calls pass only a type code and a value,
            // with no extra numeric arguments; each type code follows its property's type.
            packer.AddField("action_in", (sbyte)'I', ActionIn);

            packer.AddField("menu_id", (sbyte)'I', MenuId);

            packer.AddField("branch_no", (sbyte)'I', BranchNo);

            packer.AddField("account_level", (sbyte)'C', AccountLevel);

            // PtRiskIndexId goes out under the name ptriskindex_id, the same field name that
            // F368008_Response reads back.
            packer.AddField("ptriskindex_id", (sbyte)'S', PtRiskIndexId);

        }

        public override string ToString()
        {            
            StringBuilder sb = new StringBuilder();
            
            // A null PtRiskIndexId is rendered as empty quotes, because concatenation treats null
            // as an empty string.
            sb.Append("{");
			sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
			sb.Append("\"AccountLevel\":\"" + AccountLevel.ToString() + "\"");
			sb.Append("\"PtRiskIndexId\":\"" + PtRiskIndexId + "\"");
            sb.Append("}");
            
            return sb.ToString();
        }
    }
}
