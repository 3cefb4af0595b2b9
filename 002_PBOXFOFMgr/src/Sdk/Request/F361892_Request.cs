/*
 * Collects seven parameters for function 361892 in private fields exposed through get/set
 * properties. Once the caller has set them, InitParams writes them to an IT2Packer in declaration
 * order, and ToString gives a brace-wrapped rendering of the same seven values.
 */
using System.Linq;

using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;
using HSUCF.Communication;

//产品历史风险指标
namespace PBOX.FOFMgr.Sdk.Request
{
	/// <summary>
	/// The generic argument pairs this request with F361892_Response.
	/// </summary>
	public class F361892_Request : IRequest<F361892_Response>
	{
		#region Request_Attribute
		//菜单编号
		private int _MenuId;
		//审核动作
		private char _AuditAction;
		//分支机构
		private int _BranchNo;
		//组合组代码
		private string _ProdgroupNo;
		//组合账户
		private string _ProdAccount;
		//风险指标代码
		private int _RiskindexId;
		//起始日期
		private int _InitDate;
		#endregion

		#region IRequest_Members
		public int FunctionNo
		{
			get
			{
				// A fixed function number; every instance of this class is packed for 361892.
				return 361892;
			}
		}

        //菜单编号属性
        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }
        //审核动作属性
        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }
        //分支机构属性
        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }
        //组合组代码属性
        public string ProdgroupNo
        {
            get { return _ProdgroupNo; }
            set { _ProdgroupNo = value; }
        }
        //组合账户属性
        public string ProdAccount
        {
            get { return _ProdAccount; }
            set { _ProdAccount = value; }
        }
        //风险指标代码属性
        public int RiskindexId
        {
            get { return _RiskindexId; }
            set { _RiskindexId = value; }
        }
        //起始日期属性
        public int InitDate
        {
            get { return _InitDate; }
            set { _InitDate = value; }
        }

		/// <summary>
		/// Reads the backing fields directly, so the values assigned through the properties before
		/// this call are what get packed.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
            // Each of the four int fields passes 10 and 0 after the type code, and the char passes
            // 1.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, _MenuId);
            packer.AddField("audit_action", (sbyte)'C', 1, _AuditAction);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, _BranchNo);
            // Both string fields, prodgroup_no and prod_account, are sized 18. A string left unset
            // is packed as null, and an unset int as 0.
            packer.AddField("prodgroup_no", (sbyte)'S', 18, _ProdgroupNo);
            packer.AddField("prod_account", (sbyte)'S', 18, _ProdAccount);
            packer.AddField("riskindex_id", (sbyte)'I', 10, 0, _RiskindexId);
            packer.AddField("init_date", (sbyte)'I', 10, 0, _InitDate);
		}
		#endregion

		/// <summary>
		/// Each pair is appended with its value inside quotes, so a RiskindexId of 5 prints as
		/// "RiskindexId":"5". An unset AuditAction puts the '\0' character between its quotes.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strJson = new StringBuilder();
			strJson.Append("{");
			
			strJson.Append("\"MenuId\":" + "\"" + this.MenuId + "\"");
			strJson.Append("\"AuditAction\":" + "\"" + this.AuditAction + "\"");
			strJson.Append("\"BranchNo\":" + "\"" + this.BranchNo + "\"");
			strJson.Append("\"ProdgroupNo\":" + "\"" + this.ProdgroupNo + "\"");
			strJson.Append("\"ProdAccount\":" + "\"" + this.ProdAccount + "\"");
			strJson.Append("\"RiskindexId\":" + "\"" + this.RiskindexId + "\"");
			strJson.Append("\"InitDate\":" + "\"" + this.InitDate + "\"");
			
			strJson.Append("}");
			return strJson.ToString();
		}

	}
}
