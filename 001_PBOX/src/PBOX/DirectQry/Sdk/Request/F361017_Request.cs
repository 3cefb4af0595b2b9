/*
 * Holds the inputs of a request typed to return F361017_Response but sent as function 361596.
 * Callers fill the properties; InitParams passes only three of them to the packer (menu ID,
 * operation date and direction confirmation number), while ToString prints a wider set as quoted
 * name/value text. No property checks its value, so unset strings stay null and unset numbers and
 * chars keep their defaults of 0 and '\0'.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Response;

namespace PBOX.DirectQry.Sdk.Request
{
    
    public class F361017_Request : IRequest<F361017_Response>
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        private Int32 _menu_id;
        /// <summary>
        /// 审核动作
        /// </summary>
        private char _audit_action;
        /// <summary>
        /// 公司代码
        /// </summary>
        private string _company_code;
        /// <summary>
        /// 请求数量
        /// </summary>
        private Int32 _request_num;
        /// <summary>
        /// 授权状态
        /// </summary>
        private string _en_audit_status;
        /// <summary>
        /// 序号
        /// </summary>
        private Int32 _serial_no;
        /// <summary>
        /// 方向确认书编号
        /// </summary>
        private Int32 _direct_no;
        /// <summary>
        /// 原方向确认书编号
        /// </summary>
        private Int32 _orig_direct_no;
        /// <summary>
        /// 合约方向类型
        /// </summary>
        private string _en_direct_type;
        /// <summary>
        /// 操作营业部
        /// </summary>
        private Int32 _op_branch_no;
        /// <summary>
        /// 操作员代码
        /// </summary>
        private string _operator_no;
        /// <summary>
        /// 委托方式
        /// </summary>
        private char _op_entrust_way;
        /// <summary>
        /// 站点地址
        /// </summary>
        private string _op_station;
        /// <summary>
        /// 营业部代码
        /// </summary>
        private Int32 _branch_no;
        /// <summary>
        /// 产品账号
        /// </summary>
        private string _prod_account;
        /// <summary>
        /// 投资账号
        /// </summary>
        private string _ptinvest_account;
        /// <summary>
        /// 权利方交易方向描述
        /// </summary>
        private string _position_str;
        /// <summary>
        /// 操作日期
        /// </summary>
        private Int32 _init_date;
        /// <summary>
        /// 菜单ID
        /// </summary>
        public Int32 MenuId
        {
            get { return _menu_id; }
            set { _menu_id = value; }
        }
        /// <summary>
        /// 审核动作
        /// </summary>
        public char AuditAction
        {
            // AuditAction is printed by ToString but not packed by InitParams.
            get { return _audit_action; }
            set { _audit_action = value; }
        }
        /// <summary>
        /// 公司代码
        /// </summary>
        public string CompanyCode
        {
            get { return _company_code; }
            set { _company_code = value; }
        }
        /// <summary>
        /// 请求数量
        /// </summary>
        public Int32 RequestNum
        {
            // RequestNum and SerialNo are printed but never packed, so setting them does not
            // change what InitParams sends.
            get { return _request_num; }
            set { _request_num = value; }
        }
        /// <summary>
        /// 授权状态
        /// </summary>
        public string EnAuditStatus
        {
            get { return _en_audit_status; }
            set { _en_audit_status = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public Int32 SerialNo
        {
            get { return _serial_no; }
            set { _serial_no = value; }
        }
        /// <summary>
        /// 方向确认书编号
        /// </summary>
        public Int32 DirectNo
        {
            // DirectNo is the only property besides MenuId and InitDate that reaches the packer.
            get { return _direct_no; }
            set { _direct_no = value; }
        }
        /// <summary>
        /// 原方向确认书编号
        /// </summary>
        public Int32 OrigDirectNo
        {
            // OrigDirectNo is neither packed nor printed by this class.
            get { return _orig_direct_no; }
            set { _orig_direct_no = value; }
        }
        /// <summary>
        /// 合约方向类型
        /// </summary>
        public string EnDirectType
        {
            get { return _en_direct_type; }
            set { _en_direct_type = value; }
        }
        /// <summary>
        /// 操作营业部
        /// </summary>
        public Int32 OpBranchNo
        {
            // OpBranchNo, OperatorNo, OpEntrustWay and OpStation are likewise read by neither
            // InitParams nor ToString.
            get { return _op_branch_no; }
            set { _op_branch_no = value; }
        }
        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }
        /// <summary>
        /// 委托方式
        /// </summary>
        public char OpEntrustWay
        {
            get { return _op_entrust_way; }
            set { _op_entrust_way = value; }
        }
        /// <summary>
        /// 站点地址
        /// </summary>
        public string OpStation
        {
            get { return _op_station; }
            set { _op_station = value; }
        }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public Int32 BranchNo
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }
        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount
        {
            get { return _prod_account; }
            set { _prod_account = value; }
        }
        /// <summary>
        /// 投资账号
        /// </summary>
        public string PtinvestAccount
        {
            get { return _ptinvest_account; }
            set { _ptinvest_account = value; }
        }
        /// <summary>
        /// 权利方交易方向描述
        /// </summary>
        public string PositionStr
        {
            get { return _position_str; }
            set { _position_str = value; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public Int32 InitDate
        {
            // InitDate is packed but left out of ToString.
            get { return _init_date; }
            set { _init_date = value; }
        }

        /// <summary>
        /// 功能号
        /// </summary>
        public Int32 FunctionNo
        {
            // Constant 361596 for every instance, independent of any property.
            get { return 361596; }
        }
        /// <summary>
        /// 初始请求参数
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Only these three fields are packed, in this order, and the other properties stay on
            // the object. Each goes out as an 'I' field with the arguments 10 and 0, so an unset
            // value is sent as 0.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            // InitDate is passed as a bare integer with no conversion, so the packet carries
            // exactly the number the caller set.
            packer.AddField("init_date", (sbyte)'I', 10, 0, this.InitDate);
            packer.AddField("direct_no", (sbyte)'I', 10, 0, this.DirectNo);
        }
        /// <summary>
        /// 输入转json
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds the text by appending each pair in a fixed order, opening with { and closing
            // with }.
            System.Text.StringBuilder strRetu = new System.Text.StringBuilder();
            strRetu.Append("{");
            // Int32 values are quoted like strings, so MenuId 12 appears as "MenuId":"12".
            strRetu.Append("\"MenuId\":" + "\"" + MenuId + "\"");
            // An unset char becomes the '\0' character inside the quotes rather than an empty
            // string.
            strRetu.Append("\"AuditAction\":" + "\"" + AuditAction.ToString() + "\"");
            // A null string concatenates as empty, so an unset CompanyCode prints as
            // "CompanyCode":"".
            strRetu.Append("\"CompanyCode\":" + "\"" + CompanyCode + "\"");
            strRetu.Append("\"RequestNum\":" + "\"" + RequestNum + "\"");
            strRetu.Append("\"EnAuditStatus\":" + "\"" + EnAuditStatus + "\"");
            strRetu.Append("\"SerialNo\":" + "\"" + SerialNo + "\"");
            // EnDirectType is written before DirectNo here, which differs from the order in which
            // the fields are declared.
            strRetu.Append("\"EnDirectType\":" + "\"" + EnDirectType + "\"");
            strRetu.Append("\"DirectNo\":" + "\"" + DirectNo + "\"");
            strRetu.Append("\"BranchNo\":" + "\"" + BranchNo + "\"");
            strRetu.Append("\"ProdAccount\":" + "\"" + ProdAccount + "\"");
            strRetu.Append("\"PtinvestAccount\":" + "\"" + PtinvestAccount + "\"");
            // This is the twelfth and last pair; six of the eighteen properties never appear in
            // the output.
            strRetu.Append("\"PositionStr\":" + "\"" + PositionStr + "\"");
            strRetu.Append("}");
            return strRetu.ToString();
        }


    }
}
