/*
 * Describes one request to remote function 361575, carrying the same ten properties, field names,
 * type codes and sizes as the 361574 request. FunctionNo returns 361575, and the IRequest generic
 * argument types the reply as F361575_Response. InitParams writes the properties into an IT2Packer
 * in one fixed sequence. ToString produces brace-wrapped name/value text of the same values.
 * Properties are not validated, so whatever a caller assigns, including defaults and nulls, is
 * what gets packed.
 */
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// 定期定額拆併案件覆審
    /// </summary>
    public class F361575_Request : IRequest<F361575_Response>
    {
        /// <summary>
        /// Type codes supplied to AddField, one each for the integer, char and string fields packed
        /// by InitParams.
        /// </summary>
        private const sbyte FieldTypeInteger = 73;
        private const sbyte FieldTypeChar = 67;
        private const sbyte FieldTypeString = 83;

        private int _MenuId;
        /// <summary>
        /// 作業編號
        /// </summary>
        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }

        private int _BranchNo;
        /// <summary>
        /// 交易行
        /// </summary>
        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }

        private char _AuditAction;
        /// <summary>
        /// 交易類別
        /// </summary>
        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }

        /// <summary>
        /// An integer field sent with width 10 and 0 after its type code, like MenuId and BranchNo.
        /// It is 0 if never assigned.
        /// </summary>
        private int _RequestNum;
        /// <summary>
        /// 主子配案件編號
        /// </summary>
        public int RequestNum
        {
            get { return _RequestNum; }
            set { _RequestNum = value; }
        }

        private char _ActionFlag;
        /// <summary>
        /// 動作指示

        /// </summary>
        public char ActionFlag
        {
            get { return _ActionFlag; }
            set { _ActionFlag = value; }
        }

        private string _ProdgroupNo;
        /// <summary>
        /// 交易群組編號
        /// </summary>
        public string ProdgroupNo
        {
            get { return _ProdgroupNo; }
            set { _ProdgroupNo = value; }
        }

        private char _MasterFeederFlag;
        /// <summary>
        /// 主/子基金
        /// </summary>
        public char MasterFeederFlag
        {
            get { return _MasterFeederFlag; }
            set { _MasterFeederFlag = value; }
        }

        /// <summary>
        /// The widest string field here, packed with size 100; the other strings use 18
        /// (ProdgroupNo, ProdAccount) and 32 (ProdCode).
        /// </summary>
        private string _PositionStr;
        /// <summary>
        /// 交易session

        /// </summary>
        public string PositionStr
        {
            get { return _PositionStr; }
            set { _PositionStr = value; }
        }

        private string _ProdAccount;
        /// <summary>
        /// 客戶帳號
        /// </summary>
        public string ProdAccount
        {
            get { return _ProdAccount; }
            set { _ProdAccount = value; }
        }

        private string _ProdCode;
        /// <summary>
        /// 基金產品代號
        /// </summary>
        public string ProdCode
        {
            get { return _ProdCode; }
            set { _ProdCode = value; }
        }

        public int FunctionNo
        {
            // This number alone separates this class from the 361574 request on the packing side,
            // because the fields packed are the same.
            get { return 361575; }
        }

        public void InitParams(IT2Packer packer)
        {
            // Fields reach the packer in call order, from menu_id to prod_code. Keeping the same
            // order and sizes as the 361574 request keeps the two requests' packed field lists
            // identical.
            packer.AddField("menu_id", FieldTypeInteger, 10, 0, MenuId);
            packer.AddField("branch_no", FieldTypeInteger, 10, 0, BranchNo);
            packer.AddField("audit_action", FieldTypeChar, 1, AuditAction);
            packer.AddField("request_num", FieldTypeInteger, 10, 0, RequestNum);
            packer.AddField("action_flag", FieldTypeChar, 1, ActionFlag);
            packer.AddField("prodgroup_no", FieldTypeString, 18, ProdgroupNo);
            packer.AddField("master_feeder_flag", FieldTypeChar, 1, MasterFeederFlag);
            packer.AddField("position_str", FieldTypeString, 100, PositionStr);
            packer.AddField("prod_account", FieldTypeString, 18, ProdAccount);
            packer.AddField("prod_code", FieldTypeString, 32, ProdCode);
        }


        /// <summary>
        /// String concatenation turns a null property into empty text, and each char is converted
        /// with ToString, so an unset char appears as '\0' inside the quotes.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"RequestNum\":\"" + RequestNum + "\"");
            sb.Append("\"ActionFlag\":\"" + ActionFlag.ToString() + "\"");
            sb.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
            sb.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag.ToString() + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
