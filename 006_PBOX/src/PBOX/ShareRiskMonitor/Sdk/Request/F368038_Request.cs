/*
 * Carries the parameters of request 368038, packs them into a T2 packer by wire name and renders
 * them as quoted name/value pairs. The properties must be set before InitParams runs, because it
 * reads each one once, in a fixed order. Three string fields carry the En-prefixed values, and not
 * all of their wire names match the property names.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F368038_Request : IRequest<PBOX.ShareRiskMonitor.Sdk.Response.F368038_Response>
    {
       
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        public char AuditAction { get; set; }
        public string EnProdCode { get; set; }
        public string EnPtshareriskKind { get; set; }
        public string EnPtshareriskLevel { get; set; }
        public int BeginDate { get; set; }
        public int EndDate { get; set; }
        public int ActionIn { get; set; }

		/// <summary>
		/// UI功能号：368038
		/// 功能描述：股票风险属性维护
		/// </summary>
		public int FunctionNo { get { return 368038;} }

        public void InitParams(IT2Packer packer)
        {
         	packer.AddField("menu_id",(sbyte)'I',10,0,MenuId);
         	packer.AddField("branch_no",(sbyte)'I',10,0,BranchNo);
         	packer.AddField("audit_action",(sbyte)'C',1,AuditAction);
         	// en_prod_code gets width 4000 and the two strings after it get width 255. Each can
         	// therefore carry much longer text than the 4-wide exchange_type used by other
         	// requests.
         	packer.AddField("en_prod_code",(sbyte)'S',4000,EnProdCode);
         	// EnPtshareriskKind goes out as pt_en_ptsharerisk_kind, and EnPtshareriskLevel goes
         	// out below as en_risk_level. Searching for a wire field by its property name will not
         	// find it.
         	packer.AddField("pt_en_ptsharerisk_kind",(sbyte)'S',255,EnPtshareriskKind);
         	packer.AddField("en_risk_level",(sbyte)'S',255,EnPtshareriskLevel);
         	packer.AddField("begin_date",(sbyte)'I',10,0,BeginDate);
         	packer.AddField("end_date",(sbyte)'I',10,0,EndDate);
         	packer.AddField("action_in",(sbyte)'I',10,0,ActionIn);
        }

        public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
			sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
			sb.Append("\"EnProdCode\":\"" + EnProdCode + "\"");
			sb.Append("\"EnPtshareriskKind\":\"" + EnPtshareriskKind + "\"");
			sb.Append("\"EnPtshareriskLevel\":\"" + EnPtshareriskLevel + "\"");
			sb.Append("\"BeginDate\":\"" + BeginDate + "\"");
			sb.Append("\"EndDate\":\"" + EndDate + "\"");
			sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
			sb.Append("}");
			return sb.ToString();
		}
    }
}
