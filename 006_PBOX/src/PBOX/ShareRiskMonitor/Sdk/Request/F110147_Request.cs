/*
 * Holds the parameters of request 110147 and writes them into a T2 packer as named fields, and
 * also renders the same values as text inside braces. A caller sets the properties first, then
 * InitParams copies them in a fixed order, so any value left unset goes out as its type default,
 * such as 0 for the int fields.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{    
    public class F110147_Request : IRequest<PBOX.ShareRiskMonitor.Sdk.Response.F110147_Response>
    {
    	   public int MenuId{get; set;}
    	   public int BranchNo{get; set;}
    	   public char AuditAction{get; set;}
    	   public char FinanceType{get; set;}
    	   public string ExchangeType{get; set;}
    	   public int InitDate{get; set;}
    	   public int StageNum{get; set;}
		/// <summary>
		/// UI功能号：110147
		/// 功能描述：股东/账户信息查询
		/// </summary>
		public int FunctionNo { get { return 110147;} }

        /// <summary>
        /// Each call passes a wire name, a type code and width arguments. The int fields use width
        /// 10 and scale 0, the two char fields width 1, and ExchangeType width 4.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
         	packer.AddField("menu_id",(sbyte)'I',10,0,MenuId);
         	packer.AddField("branch_no",(sbyte)'I',10,0,BranchNo);
         	packer.AddField("audit_action",(sbyte)'C',1,AuditAction);
         	packer.AddField("finance_type",(sbyte)'C',1,FinanceType);
         	packer.AddField("exchange_type",(sbyte)'S',4,ExchangeType);
         	packer.AddField("init_date",(sbyte)'I',10,0,InitDate);
         	packer.AddField("stage_num",(sbyte)'I',10,0,StageNum);

        }

        public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
			// Chars are turned into text with ToString, so an unset char shows up as a NUL
			// character between the quotes.
			sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
			sb.Append("\"FinanceType\":\"" + FinanceType.ToString() + "\"");
			sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
			sb.Append("\"InitDate\":\"" + InitDate + "\"");
			sb.Append("\"StageNum\":\"" + StageNum + "\"");
			sb.Append("}");
			return sb.ToString();
		}
   
    }
}
