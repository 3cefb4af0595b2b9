/*
 * Collects nine parameters for a request typed to F361501_Response: menu id, branch number, audit
 * action, an integer action value, product account, product status, company code, PtprodSubType
 * and product code. FunctionNo returns the fixed number 361501. A caller fills the properties, and
 * then InitParams copies them into an IT2Packer in the order they are declared, so any unset field
 * goes out with its default value. ToString builds brace-wrapped text of all nine quoted name and
 * value pairs.
 */
using System.Text;
using System.Runtime.CompilerServices;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request{
    public class F361501_Request : IRequest<F361501_Response>
    {
        private int menu_id;
        public int MenuId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.menu_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.menu_id = value; }
        }
        private int branch_no;
        public int BranchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.branch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.branch_no = value; }
        }
        private char audit_action;
        public char AuditAction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.audit_action; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.audit_action = value; }
        }
        private int action_in;
        public int ActionIn {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.action_in; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.action_in = value; }
        }
        private string prod_account;
        public string ProdAccount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.prod_account; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prod_account = value; }
        }
        /// <summary>
        /// ProductStatus and PtprodSubType hold single characters and are packed as type 'C'.
        /// ProdAccount and ProdCode are strings.
        /// </summary>
        private char product_status;
        public char ProductStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.product_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.product_status = value; }
        }
        private string company_code;
        public string CompanyCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.company_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.company_code = value; }
        }
        private char ptprod_sub_type;
        public char PtprodSubType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.ptprod_sub_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ptprod_sub_type = value; }
        }
        private string prod_code;
        public string ProdCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.prod_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prod_code = value; }
        }
        public int FunctionNo{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return 361501;}
        }

        /// <summary>
        /// The packing order follows the property declarations, with branch_no placed right after
        /// menu_id. Integers carry 'I' with two numeric arguments and the three char fields carry
        /// 'C' with 1. The strings carry 'S' with 18 for the account, 24 for the company code and
        /// 32 for the product code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer) {
            packer.AddField ("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField ("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField ("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField ("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            // A null ProdAccount, CompanyCode or ProdCode is passed to the packer as null, because
            // nothing here substitutes an empty string.
            packer.AddField ("prod_account", (sbyte)'S', 18, this.ProdAccount);
            packer.AddField ("product_status", (sbyte)'C', 1, this.ProductStatus);
            packer.AddField ("company_code", (sbyte)'S', 24, this.CompanyCode);
            packer.AddField ("ptprod_sub_type", (sbyte)'C', 1, this.PtprodSubType);
            packer.AddField ("prod_code", (sbyte)'S', 32, this.ProdCode);
        }

        /// <summary>
        /// Each value is inserted by string concatenation. A null string property prints as empty
        /// quotes, and an unset char property prints as the '\0' character between quotes. For
        /// ProdCode "P01" the entry is "ProdCode":"P01".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            sBuilder.Append("{");
            sBuilder.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sBuilder.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sBuilder.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
            sBuilder.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            sBuilder.Append("\"ProdAccount\":\"" + this.ProdAccount + "\"");
            sBuilder.Append("\"ProductStatus\":\"" + this.ProductStatus + "\"");
            sBuilder.Append("\"CompanyCode\":\"" + this.CompanyCode + "\"");
            sBuilder.Append("\"PtprodSubType\":\"" + this.PtprodSubType + "\"");
            sBuilder.Append("\"ProdCode\":\"" + this.ProdCode + "\"");
            sBuilder.Append("}");
            return sBuilder.ToString();
        }


 }
}
