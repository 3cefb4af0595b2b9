/*
 * Holds the parameters of one request in private fields behind plain get/set properties, and
 * InitParams writes them to an IT2Packer under the fixed function number 361877. Callers must set
 * the properties before calling InitParams, because the packer reads the backing fields at the
 * moment of the call. ToString renders the same eleven values as brace-wrapped text.
 */
using System.Linq;

using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;
using HSUCF.Communication;

//静态产品净值走势
namespace PBOX.FOFMgr.Sdk.Request
{
	/// <summary>
	/// The generic argument names F361877_Response as the response type paired with this request.
	/// </summary>
	public class F361877_Request : IRequest<F361877_Response>
	{
		#region Request_Attribute
		//菜单编号
		private int _MenuId;
		//分支机构
		private int _BranchNo;
		//审核动作
		private char _AuditAction;
		//开始日期
		private int _BeginDate;
		//结束日期
		private int _EndDate;
		//组合代码
		private string _ProdCode;
		//组合账户
		private string _ProdAccount;
		//基准回报
		private double _BenchmarkReturns;
		//无风险利率
		private double _RiskFreeRatio;
		//理财基数
		private double _InterestCycleFloat;
		//组合组代码
		private string _ProdgroupNo;
		#endregion

		#region IRequest_Members
		public int FunctionNo
		{
			get
			{
				// The number is a constant, so every instance targets the same function.
				return 361877;
			}
		}

        //菜单编号属性
        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }
        //分支机构属性
        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }
        //审核动作属性
        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }
        //开始日期属性
        public int BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }
        //结束日期属性
        public int EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        //组合代码属性
        public string ProdCode
        {
            get { return _ProdCode; }
            set { _ProdCode = value; }
        }
        //组合账户属性
        public string ProdAccount
        {
            get { return _ProdAccount; }
            set { _ProdAccount = value; }
        }
        //基准回报属性
        public double BenchmarkReturns
        {
            get { return _BenchmarkReturns; }
            set { _BenchmarkReturns = value; }
        }
        //无风险利率属性
        public double RiskFreeRatio
        {
            get { return _RiskFreeRatio; }
            set { _RiskFreeRatio = value; }
        }
        //理财基数属性
        public double InterestCycleFloat
        {
            get { return _InterestCycleFloat; }
            set { _InterestCycleFloat = value; }
        }
        //组合组代码属性
        public string ProdgroupNo
        {
            get { return _ProdgroupNo; }
            set { _ProdgroupNo = value; }
        }

		/// <summary>
		/// Adds one named field for each backing field, eleven in all. Any field never set goes out
		/// as its default: 0 for the ints and doubles, '\0' for the char, and null for the strings.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
            // Integer and char fields here pass no size argument, so the AddField overload taking
            // only a name, a type code and a value is used.
            packer.AddField("menu_id", (sbyte)'I', _MenuId);
            packer.AddField("branch_no", (sbyte)'I', _BranchNo);
            packer.AddField("audit_action", (sbyte)'C', _AuditAction);
            packer.AddField("begin_date", (sbyte)'I', _BeginDate);
            packer.AddField("end_date", (sbyte)'I', _EndDate);
            // String fields carry a size after the type code: 32 for prod_code, and 18 for
            // prod_account and prodgroup_no.
            packer.AddField("prod_code", (sbyte)'S', 32, _ProdCode);
            packer.AddField("prod_account", (sbyte)'S', 18, _ProdAccount);
            // Double fields take two numbers after the type code: 15 and 8 for the two rates here,
            // and 19 and 2 for interest_cycle_float below.
            packer.AddField("benchmark_returns", (sbyte)'D', 15, 8, _BenchmarkReturns);
            packer.AddField("risk_free_ratio", (sbyte)'D', 15, 8, _RiskFreeRatio);
            packer.AddField("interest_cycle_float", (sbyte)'D', 19, 2, _InterestCycleFloat);
            packer.AddField("prodgroup_no", (sbyte)'S', 18, _ProdgroupNo);
		}
		#endregion

		/// <summary>
		/// Appends each property as a quoted name, a colon and its value wrapped in quotes, so
		/// numbers and the char appear as quoted text too. A null string property concatenates as
		/// empty, giving "ProdCode":"".
		/// </summary>
		public override string ToString()
		{
			StringBuilder strJson = new StringBuilder();
			strJson.Append("{");
			
			strJson.Append("\"MenuId\":" + "\"" + this.MenuId + "\"");
			strJson.Append("\"BranchNo\":" + "\"" + this.BranchNo + "\"");
			strJson.Append("\"AuditAction\":" + "\"" + this.AuditAction + "\"");
			strJson.Append("\"BeginDate\":" + "\"" + this.BeginDate + "\"");
			strJson.Append("\"EndDate\":" + "\"" + this.EndDate + "\"");
			strJson.Append("\"ProdCode\":" + "\"" + this.ProdCode + "\"");
			strJson.Append("\"ProdAccount\":" + "\"" + this.ProdAccount + "\"");
			strJson.Append("\"BenchmarkReturns\":" + "\"" + this.BenchmarkReturns + "\"");
			strJson.Append("\"RiskFreeRatio\":" + "\"" + this.RiskFreeRatio + "\"");
			strJson.Append("\"InterestCycleFloat\":" + "\"" + this.InterestCycleFloat + "\"");
			strJson.Append("\"ProdgroupNo\":" + "\"" + this.ProdgroupNo + "\"");
			
			strJson.Append("}");
			return strJson.ToString();
		}

	}
}
