/*
 * Request for function 360217 that sends just a menu code and branch code, typed to
 * F360217_Response; InitParams packs both as width-10 integers and ToString echoes them.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F360217_Request : IRequest<PBOX.ImportTradedata.Sdk.Response.F360217_Response>
	{
		/// <summary>
		/// 菜单编码
		/// </summary>
		private int menuId;

		public int MenuId
		{
			get
			{
				return menuId;
			}
			set
			{
				menuId = value;
			}
		}
		/// <summary>
		/// 机构编码
		/// </summary>
		private int branchNo;

		public int BranchNo
		{
			get
			{
				return branchNo;
			}
			set
			{
				branchNo = value;
			}
		}
		
		public int FunctionNo
		{ 
			get
			{ 
				return 360217; 
			}
		}

		/// <summary>
		/// Neither value is checked, so an unset property goes out as 0.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, menuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, branchNo);
		}

		/// <summary>
		/// For MenuId 1208 and BranchNo 8 the result is {"MenuId":"1208""BranchNo":"8"}.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("{");
			builder.Append("\"MenuId\":").Append("\"").Append(MenuId).Append("\"");
			builder.Append("\"BranchNo\":").Append("\"").Append(BranchNo).Append("\"");
			builder.Append("}");
			return builder.ToString();
		}
	}
}
