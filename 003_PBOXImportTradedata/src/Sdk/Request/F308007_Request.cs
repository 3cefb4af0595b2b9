/*
 * Request for function 308007 carrying only a menu number, branch number and file number, typed to
 * F308007_Response. InitParams writes the three integers into the caller's packer, and ToString
 * echoes them as quoted text.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F308007_Request : IRequest<PBOX.ImportTradedata.Sdk.Response.F308007_Response>
	{
		/// <summary>
		/// 菜单号-1208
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
		/// 申请营业部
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
		/// <summary>
		/// 文件编号
		/// </summary>
		private int fileNo;

		public int FileNo
		{
			get
			{
				return fileNo;
			}
			set
			{
				fileNo = value;
			}
		}
		public int FunctionNo
		{ 
			get
			{ 
				return 308007; 
			}
		}

		/// <summary>
		/// Each integer goes out with width 10 and zero decimals, in the order menu_id, branch_no,
		/// file_no; unset properties are sent as 0.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, menuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, branchNo);
			packer.AddField("file_no", (sbyte)'I', 10, 0, fileNo);
		}

		/// <summary>
		/// With MenuId 1208, BranchNo 8 and FileNo 3 this yields
		/// {"MenuId":"1208""BranchNo":"8""FileNo":"3"}.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("{");
			builder.Append("\"MenuId\":").Append("\"").Append(MenuId).Append("\"");
			builder.Append("\"BranchNo\":").Append("\"").Append(BranchNo).Append("\"");
			builder.Append("\"FileNo\":").Append("\"").Append(FileNo).Append("\"");
			builder.Append("}");
			return builder.ToString();
		}
	}
}
