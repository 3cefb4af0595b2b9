/*
 * Builds the request for function 363509, which carries only the common menu, audit and branch
 * fields plus a risk index id. InitParams writes these four values into a supplied packer in a
 * fixed order.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Text;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
	public class F363509_Request : IRequest<F363509_Response>
	{
		#region 属性

    
		/// <summary>
		/// menu_id [INT]
		/// </summary>
	    public int MenuId
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// audit_action [CHAR]
		/// </summary>
	    public char AuditAction
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// branch_no [INT] 非空
		/// </summary>
	    public int BranchNo
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// riskindex_id [INT] 非空
		/// </summary>
	    public int RiskindexId
	    {
	        get;
	        set;
	    }

	    //功能号
		public int FunctionNo
		{
			get
			{
				// Fixed function number identifying this call.
				return 363509;
			}
		}

		/// <summary>
		/// All three INT fields use length 10 and scale 0, and audit_action uses CHAR length 1, as
		/// in the other requests.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", T2Type.INT, 10, 0, MenuId);  
			packer.AddField("audit_action", T2Type.CHAR, 1, AuditAction);  
			packer.AddField("branch_no", T2Type.INT, 10, 0, BranchNo);  
			packer.AddField("riskindex_id", T2Type.INT, 10, 0, RiskindexId);  

		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("{");
            
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
            
			sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            
			sb.Append("\"RiskindexId\":\"" + RiskindexId + "\"");
            
			sb.Append("}");
			return sb.ToString();
		}
		#endregion
		
	}
}
