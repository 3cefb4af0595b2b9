/*
 * Builds the request for function 363508, which carries one risk index definition: its ids,
 * formula text, comparison operator, two thresholds and an action value. The caller sets the
 * properties, then InitParams writes them into a supplied packer in a fixed order with set types
 * and lengths. ToString echoes the same values.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Text;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
	/// <summary>
	/// The generic argument pairs this request with F363508_Response.
	/// </summary>
	public class F363508_Request : IRequest<F363508_Response>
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
		/// <summary>
		/// pt_fofrisk [INT] 非空
		/// </summary>
	    public int PtFofriskNo
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// formula_introduction [VARCHAR_2000] 非空
		/// </summary>
	    public string FormulaIntroduction
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// comparison_operator [CHAR] 非空
		/// </summary>
	    public char ComparisonOperator
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// threshold_value [DECIMAL_16_4]
		/// </summary>
	    public double ThresholdValue
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// pt_threshold_value [DECIMAL_16_4]
		/// </summary>
	    public double PtThresholdValue
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// action_in [INT] 非空
		/// </summary>
	    public int ActionIn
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
				return 363508;
			}
		}

		public void InitParams(IT2Packer packer)
		{
			// Fields are written in the order below. INT fields use length 10 and scale 0, and
			// CHAR fields use length 1.
			packer.AddField("menu_id", T2Type.INT, 10, 0, MenuId);  
			packer.AddField("audit_action", T2Type.CHAR, 1, AuditAction);  
			packer.AddField("branch_no", T2Type.INT, 10, 0, BranchNo);  
			packer.AddField("riskindex_id", T2Type.INT, 10, 0, RiskindexId);  
			// PtFofriskNo is sent under the field name pt_fofrisk, not a name built from the
			// property.
			packer.AddField("pt_fofrisk", T2Type.INT, 10, 0, PtFofriskNo);  
			// The formula text may be up to 2000 characters, the longest field in this request.
			packer.AddField("formula_introduction", T2Type.VARCHAR, 2000, FormulaIntroduction);  
			packer.AddField("comparison_operator", T2Type.CHAR, 1, ComparisonOperator);  
			// Both thresholds use DECIMAL 16,4, so they keep four places after the point.
			packer.AddField("threshold_value", T2Type.DECIMAL, 16, 4, ThresholdValue);  
			packer.AddField("pt_threshold_value", T2Type.DECIMAL, 16, 4, PtThresholdValue);  
			packer.AddField("action_in", T2Type.INT, 10, 0, ActionIn);  

		}

		/// <summary>
		/// Same layout as the other requests: quoted name and value pairs with no separator between
		/// them.
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("{");
            
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
            
			sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            
			sb.Append("\"RiskindexId\":\"" + RiskindexId + "\"");
            
			sb.Append("\"PtFofriskNo\":\"" + PtFofriskNo + "\"");
            
			sb.Append("\"FormulaIntroduction\":\"" + FormulaIntroduction + "\"");
            
			sb.Append("\"ComparisonOperator\":\"" + ComparisonOperator + "\"");
            
			sb.Append("\"ThresholdValue\":\"" + ThresholdValue + "\"");
            
			sb.Append("\"PtThresholdValue\":\"" + PtThresholdValue + "\"");
            
			sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            
			sb.Append("}");
			return sb.ToString();
		}
		#endregion
		
	}
}
