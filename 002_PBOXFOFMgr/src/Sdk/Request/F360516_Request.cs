/*
 * Describes one request to remote function 360516 with eight settable int, char and string
 * properties. FunctionNo returns that fixed number, and the IRequest generic argument ties the
 * reply to F360516_Response. InitParams writes each property into the supplied IT2Packer as a
 * named, typed field. ToString renders the same values as brace-wrapped name/value text. Nothing
 * is validated here, so every property is packed exactly as it was set.
 */
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// 定期定額基金拆併設定覆審
    /// </summary>
    public class F360516_Request : IRequest<F360516_Response>
    {
        /// <summary>
        /// These type codes are the second argument of every AddField call below: integers, chars
        /// and strings each use their own code, so a property's packed type follows from the
        /// constant chosen for it.
        /// </summary>
        private const sbyte FieldTypeInteger = 73;
        private const sbyte FieldTypeChar = 67;
        private const sbyte FieldTypeString = 83;

        /// <summary>
        /// A property that is never set keeps its C# default: 0 for ints, '\0' for chars and null
        /// for strings. InitParams packs that default as it stands.
        /// </summary>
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

        private string _ProdAccount;
        /// <summary>
        /// 客戶ID
        /// </summary>
        public string ProdAccount
        {
            get { return _ProdAccount; }
            set { _ProdAccount = value; }
        }

        private string _CompanyCode;
        /// <summary>
        /// 投資公司代號
        /// </summary>
        public string CompanyCode
        {
            get { return _CompanyCode; }
            set { _CompanyCode = value; }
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

        private char _PtprodSubType;
        /// <summary>
        /// 產品DM資料檔
        /// </summary>
        public char PtprodSubType
        {
            get { return _PtprodSubType; }
            set { _PtprodSubType = value; }
        }

        private int _ActionIn;
        /// <summary>
        /// 扣款選項
        /// </summary>
        public int ActionIn
        {
            get { return _ActionIn; }
            set { _ActionIn = value; }
        }

        public int FunctionNo
        {
            // Fixed for this request class and independent of any property value.
            get { return 360516; }
        }

        public void InitParams(IT2Packer packer)
        {
            // Integer fields pass 10 and 0 after the type code, char fields pass 1, and string
            // fields pass their own size (18, 24 and 32 here). The first argument is the field
            // name handed to the packer.
            packer.AddField("menu_id", FieldTypeInteger, 10, 0, MenuId);
            packer.AddField("branch_no", FieldTypeInteger, 10, 0, BranchNo);
            packer.AddField("audit_action", FieldTypeChar, 1, AuditAction);
            packer.AddField("prod_account", FieldTypeString, 18, ProdAccount);
            packer.AddField("company_code", FieldTypeString, 24, CompanyCode);
            packer.AddField("prod_code", FieldTypeString, 32, ProdCode);
            packer.AddField("ptprod_sub_type", FieldTypeChar, 1, PtprodSubType);
            packer.AddField("action_in", FieldTypeInteger, 10, 0, ActionIn);
        }

        /// <summary>
        /// Concatenating a null string yields empty text, so an unset string property appears as ""
        /// instead of throwing.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"CompanyCode\":\"" + CompanyCode + "\"");
            sb.Append("\"PtprodSubType\":\"" + PtprodSubType.ToString() + "\"");
            sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }
}
