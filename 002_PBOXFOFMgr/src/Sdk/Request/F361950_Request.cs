/*
 * Carries the filter and paging parameters of function 361950 in twenty private fields behind
 * get/set properties; InitParams packs them into an IT2Packer and ToString echoes them. Nine
 * string fields have names starting with En and get the largest sizes, such as 4000 for
 * en_branch_no, and their field comments describe several of them as lists. The last three fields,
 * sort_direction, position_str and request_num, are packed after all the filters. Callers fill the
 * properties first and then call InitParams, which reads the backing fields at that moment.
 */
using System.Linq;

using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;
using HSUCF.Communication;

//FOF在途委托查询
namespace PBOX.FOFMgr.Sdk.Request
{
	/// <summary>
	/// The generic argument pairs this request with F361950_Response.
	/// </summary>
	public class F361950_Request : IRequest<F361950_Response>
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
		//分支机构列表
		private string _EnBranchNo;
		//公司代码列表
		private string _EnCompanyNo;
		//交易账户
		private string _PtinvestAccount;
		//委托子编号
		private int _EntrustNo;
		//财务流水标志
		private string _EnFinaExchType;
		//交易类别
		private string _EnFutucodeType;
		//交易代码
		private string _MelvinexCode;
		//委托类型
		private string _EnInterType;
		//委托状态
		private string _EnEntrustStatus;
		//资产属性
		private string _EnAssetProp;
		//交易席位
		private string _EnRoomCode;
		//委托方向
		private string _EnEntrustBs;
		//排序方向
		private char _SortDirection;
		//需要定位的对象
		private string _PositionStr;
		//请求数量
		private int _RequestNum;
		#endregion

		#region IRequest_Members
		public int FunctionNo
		{
			get
			{
				// The number is a constant, so every instance of this class is sent as function
				// 361950.
				return 361950;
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
        //分支机构列表属性
        public string EnBranchNo
        {
            get { return _EnBranchNo; }
            set { _EnBranchNo = value; }
        }
        //公司代码列表属性
        public string EnCompanyNo
        {
            get { return _EnCompanyNo; }
            set { _EnCompanyNo = value; }
        }
        //交易账户属性
        public string PtinvestAccount
        {
            get { return _PtinvestAccount; }
            set { _PtinvestAccount = value; }
        }
        //委托子编号属性
        public int EntrustNo
        {
            get { return _EntrustNo; }
            set { _EntrustNo = value; }
        }
        //财务流水标志属性
        public string EnFinaExchType
        {
            get { return _EnFinaExchType; }
            set { _EnFinaExchType = value; }
        }
        //交易类别属性
        public string EnFutucodeType
        {
            get { return _EnFutucodeType; }
            set { _EnFutucodeType = value; }
        }
        //交易代码属性
        public string MelvinexCode
        {
            get { return _MelvinexCode; }
            set { _MelvinexCode = value; }
        }
        //委托类型属性
        public string EnInterType
        {
            get { return _EnInterType; }
            set { _EnInterType = value; }
        }
        //委托状态属性
        public string EnEntrustStatus
        {
            get { return _EnEntrustStatus; }
            set { _EnEntrustStatus = value; }
        }
        //资产属性属性
        public string EnAssetProp
        {
            get { return _EnAssetProp; }
            set { _EnAssetProp = value; }
        }
        //交易席位属性
        public string EnRoomCode
        {
            get { return _EnRoomCode; }
            set { _EnRoomCode = value; }
        }
        //委托方向属性
        public string EnEntrustBs
        {
            get { return _EnEntrustBs; }
            set { _EnEntrustBs = value; }
        }
        //排序方向属性
        public char SortDirection
        {
            get { return _SortDirection; }
            set { _SortDirection = value; }
        }
        //需要定位的对象属性
        public string PositionStr
        {
            get { return _PositionStr; }
            set { _PositionStr = value; }
        }
        //请求数量属性
        public int RequestNum
        {
            get { return _RequestNum; }
            set { _RequestNum = value; }
        }

		/// <summary>
		/// Packs all twenty fields in declaration order. Integers carry 10 and 0 after the type
		/// code, chars carry 1, and strings carry their size, so a change to a field's packed type
		/// or size is made here rather than in its property.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
            packer.AddField("menu_id", (sbyte)'I', 10, 0, _MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, _BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, _AuditAction);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, _BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, _EndDate);
            // Sizes differ widely among the En fields: 4000 for en_branch_no, 2000 for
            // en_fina_exch_type, en_futucode_type and en_room_code, 255 for en_company_no, and 32
            // for the other four.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, _EnBranchNo);
            packer.AddField("en_company_no", (sbyte)'S', 255, _EnCompanyNo);
            packer.AddField("ptinvest_account", (sbyte)'S', 18, _PtinvestAccount);
            // entrust_no is an int, so leaving EntrustNo unset packs 0, whereas unset string
            // fields go out as null.
            packer.AddField("entrust_no", (sbyte)'I', 10, 0, _EntrustNo);
            packer.AddField("en_fina_exch_type", (sbyte)'S', 2000, _EnFinaExchType);
            packer.AddField("en_futucode_type", (sbyte)'S', 2000, _EnFutucodeType);
            // melvinex_code is sized 30, unlike the 18 used for ptinvest_account.
            packer.AddField("melvinex_code", (sbyte)'S', 30, _MelvinexCode);
            packer.AddField("en_inter_type", (sbyte)'S', 32, _EnInterType);
            packer.AddField("en_entrust_status", (sbyte)'S', 32, _EnEntrustStatus);
            packer.AddField("en_asset_prop", (sbyte)'S', 32, _EnAssetProp);
            packer.AddField("en_room_code", (sbyte)'S', 2000, _EnRoomCode);
            packer.AddField("en_entrust_bs", (sbyte)'S', 32, _EnEntrustBs);
            // SortDirection defaults to '\0' when never assigned, and that character is what gets
            // packed in this one-character field.
            packer.AddField("sort_direction", (sbyte)'C', 1, _SortDirection);
            // position_str and request_num follow every filter in the packed order; if RequestNum
            // is never set, the packed count is 0.
            packer.AddField("position_str", (sbyte)'S', 100, _PositionStr);
            packer.AddField("request_num", (sbyte)'I', 10, 0, _RequestNum);
		}
		#endregion

		/// <summary>
		/// Renders the same way as the other requests: twenty quoted name-value pairs inside
		/// braces, with each value quoted whatever its type and null strings shown as empty quotes.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strJson = new StringBuilder();
			strJson.Append("{");
			
			// This reads the property getters rather than the fields. The output matches what
			// InitParams packs because each getter returns its backing field unchanged.
			strJson.Append("\"MenuId\":" + "\"" + this.MenuId + "\"");
			strJson.Append("\"BranchNo\":" + "\"" + this.BranchNo + "\"");
			strJson.Append("\"AuditAction\":" + "\"" + this.AuditAction + "\"");
			strJson.Append("\"BeginDate\":" + "\"" + this.BeginDate + "\"");
			strJson.Append("\"EndDate\":" + "\"" + this.EndDate + "\"");
			strJson.Append("\"EnBranchNo\":" + "\"" + this.EnBranchNo + "\"");
			strJson.Append("\"EnCompanyNo\":" + "\"" + this.EnCompanyNo + "\"");
			strJson.Append("\"PtinvestAccount\":" + "\"" + this.PtinvestAccount + "\"");
			strJson.Append("\"EntrustNo\":" + "\"" + this.EntrustNo + "\"");
			strJson.Append("\"EnFinaExchType\":" + "\"" + this.EnFinaExchType + "\"");
			strJson.Append("\"EnFutucodeType\":" + "\"" + this.EnFutucodeType + "\"");
			strJson.Append("\"MelvinexCode\":" + "\"" + this.MelvinexCode + "\"");
			strJson.Append("\"EnInterType\":" + "\"" + this.EnInterType + "\"");
			strJson.Append("\"EnEntrustStatus\":" + "\"" + this.EnEntrustStatus + "\"");
			strJson.Append("\"EnAssetProp\":" + "\"" + this.EnAssetProp + "\"");
			strJson.Append("\"EnRoomCode\":" + "\"" + this.EnRoomCode + "\"");
			strJson.Append("\"EnEntrustBs\":" + "\"" + this.EnEntrustBs + "\"");
			strJson.Append("\"SortDirection\":" + "\"" + this.SortDirection + "\"");
			strJson.Append("\"PositionStr\":" + "\"" + this.PositionStr + "\"");
			strJson.Append("\"RequestNum\":" + "\"" + this.RequestNum + "\"");
			
			strJson.Append("}");
			return strJson.ToString();
		}

	}
}
