/*
 * Describes a request for function 308006 that carries a menu number, branch number, import type,
 * file number, file name and remark, and is typed to return F308006_Response. Callers set the
 * properties, then InitParams writes them into the supplied packer under snake_case field names.
 * ToString renders the same six values as quoted text. No value is checked or defaulted, so unset
 * ints go out as 0 and unset strings are passed as null.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F308006_Request : IRequest<PBOX.ImportTradedata.Sdk.Response.F308006_Response>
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
		/// 导入类型
		/// </summary>
		private int actionIn;

		public int ActionIn
		{
			get
			{
				return actionIn;
			}
			set
			{
				actionIn = value;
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
		/// <summary>
		/// 文件名称
		/// </summary>
		private string filePath;

		public string FilePath
		{
			get
			{
				return filePath;
			}
			set
			{
				filePath = value;
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		private string remark;

		public string Remark
		{
			get
			{
				return remark;
			}
			set
			{
				remark = value;
			}
		}
		
		/// <summary>
		/// Constant code that names the service function; the response type comes from the IRequest
		/// generic argument, not from here.
		/// </summary>
		public int FunctionNo
		{ 
			get
			{ 
				return 308006; 
			}
		}

		/// <summary>
		/// Fields are added in a fixed order: four integers declared with type 'I', width 10 and
		/// zero decimals, then file_path and remark as type 'S' with widths 255 and 2000.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, menuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, branchNo);
			packer.AddField("action_in", (sbyte)'I', 10, 0, actionIn);
			packer.AddField("file_no", (sbyte)'I', 10, 0, fileNo);
			packer.AddField("file_path", (sbyte)'S', 255, filePath);
			packer.AddField("remark", (sbyte)'S', 2000, remark);
		}

		/// <summary>
		/// Each value is wrapped in quotes whatever its type, and a null FilePath or Remark appends
		/// nothing, giving empty quotes.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("{");
			builder.Append("\"MenuId\":").Append("\"").Append(MenuId).Append("\"");
			builder.Append("\"BranchNo\":").Append("\"").Append(BranchNo).Append("\"");
			builder.Append("\"ActionIn\":").Append("\"").Append(ActionIn).Append("\"");
			builder.Append("\"FileNo\":").Append("\"").Append(FileNo).Append("\"");
			builder.Append("\"FilePath\":" + "\"").Append(FilePath).Append("\"");
			builder.Append("\"Remark\":" + "\"").Append(Remark).Append("\"");
			builder.Append("}");
			return builder.ToString();
		}
	}
}
