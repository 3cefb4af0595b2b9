/*
 * Holds a menu id and a branch number for one call: InitParams writes both as integer fields named
 * menu_id and branch_no into the supplied packer, FunctionNo returns the constant 110002, and
 * ToString renders the values as quoted pairs, e.g. MenuId 5 and BranchNo 3 give
 * {"MenuId":"5""BranchNo":"3"}.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F110002_Request 
        : IRequest<F110002_Response>
    {
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        #region IRequest 成员
        public int FunctionNo { get { return 110002; } }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append("}");
            return sb.ToString();
        }

        #endregion
    }
}
