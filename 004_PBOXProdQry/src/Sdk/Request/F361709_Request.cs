/*
 * Gathers fifteen parameters for a request typed to F361709_Response and returns the fixed
 * function number 361709 through FunctionNo. Besides the menu, branch, audit action and product
 * account fields, it carries the string EnBranchNo, two integers BeginDate and EndDate,
 * EnExchangeType, PositionStr, RequestNum, TotalAction, three column and grouping strings, and
 * OptionCode. After the caller has set the properties, InitParams adds all fifteen fields to an
 * IT2Packer in declaration order. ToString echoes the same values as quoted name and value pairs.
 */
using System.Text;
using System.Runtime.CompilerServices;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request{
    public class F361709_Request : IRequest<F361709_Response>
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
        /// <summary>
        /// EnBranchNo is a string, separate from the integer BranchNo above. It is packed as type
        /// 'S' with 4000, the largest numeric argument among these fields.
        /// </summary>
        private string en_branch_no;
        public string EnBranchNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.en_branch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.en_branch_no = value; }
        }
        /// <summary>
        /// BeginDate and EndDate are plain integers, and nothing here checks their format or that
        /// BeginDate does not exceed EndDate.
        /// </summary>
        private int begin_date;
        public int BeginDate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.begin_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.begin_date = value; }
        }
        private int end_date;
        public int EndDate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.end_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.end_date = value; }
        }
        private string en_exchange_type;
        public string EnExchangeType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.en_exchange_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.en_exchange_type = value; }
        }
        /// <summary>
        /// PositionStr and RequestNum pass through unchanged, and a RequestNum that is never set
        /// reaches the packer as 0.
        /// </summary>
        private string position_str;
        public string PositionStr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.position_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.position_str = value; }
        }
        private int request_num;
        public int RequestNum {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.request_num; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.request_num = value; }
        }
        private int total_action;
        public int TotalAction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.total_action; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.total_action = value; }
        }
        /// <summary>
        /// GroupColumns, ComputeColumns and GroupbyString are free text handed to the packer as
        /// they are, with no parsing or validation in this class.
        /// </summary>
        private string group_columns;
        public string GroupColumns {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.group_columns; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.group_columns = value; }
        }
        private string compute_columns;
        public string ComputeColumns {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.compute_columns; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.compute_columns = value; }
        }
        private string groupby_string;
        public string GroupbyString {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.groupby_string; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.groupby_string = value; }
        }
        private string option_code;
        public string OptionCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.option_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.option_code = value; }
        }
        private string prod_account;
        public string ProdAccount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return this.prod_account; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prod_account = value; }
        }
        /// <summary>
        /// Computed on each read rather than stored, so every instance reports 361709.
        /// </summary>
        public int FunctionNo{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return 361709;}
        }

        /// <summary>
        /// Fields are added in exactly the order the properties are declared. Integer fields carry
        /// type 'I' with the arguments 10 and 0, and AuditAction uses 'C' with 1. Strings use 'S'
        /// with 4000 for EnBranchNo and 2000 for EnExchangeType and the three column strings.
        /// PositionStr gets 100, OptionCode 8 and ProdAccount 18.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer) {
            packer.AddField ("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField ("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
            packer.AddField ("audit_action", (sbyte)'C', 1, this.AuditAction);
            // Strings longer than the numeric argument are not trimmed here, so whatever happens
            // to them happens inside AddField.
            packer.AddField ("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
            packer.AddField ("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
            packer.AddField ("end_date", (sbyte)'I', 10, 0, this.EndDate);
            packer.AddField ("en_exchange_type", (sbyte)'S', 2000, this.EnExchangeType);
            packer.AddField ("position_str", (sbyte)'S', 100, this.PositionStr);
            packer.AddField ("request_num", (sbyte)'I', 10, 0, this.RequestNum);
            packer.AddField ("total_action", (sbyte)'I', 10, 0, this.TotalAction);
            packer.AddField ("group_columns", (sbyte)'S', 2000, this.GroupColumns);
            packer.AddField ("compute_columns", (sbyte)'S', 2000, this.ComputeColumns);
            packer.AddField ("groupby_string", (sbyte)'S', 2000, this.GroupbyString);
            packer.AddField ("option_code", (sbyte)'S', 8, this.OptionCode);
            packer.AddField ("prod_account", (sbyte)'S', 18, this.ProdAccount);
        }

        /// <summary>
        /// The fifteen Append calls follow the same order as InitParams. With RequestNum 50 and
        /// OptionCode left null, the text contains "RequestNum":"50" followed later by
        /// "OptionCode":"", because null concatenates as empty text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            sBuilder.Append("{");
            sBuilder.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sBuilder.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sBuilder.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
            sBuilder.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
            sBuilder.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
            sBuilder.Append("\"EndDate\":\"" + this.EndDate + "\"");
            sBuilder.Append("\"EnExchangeType\":\"" + this.EnExchangeType + "\"");
            sBuilder.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            sBuilder.Append("\"RequestNum\":\"" + this.RequestNum + "\"");
            sBuilder.Append("\"TotalAction\":\"" + this.TotalAction + "\"");
            sBuilder.Append("\"GroupColumns\":\"" + this.GroupColumns + "\"");
            sBuilder.Append("\"ComputeColumns\":\"" + this.ComputeColumns + "\"");
            sBuilder.Append("\"GroupbyString\":\"" + this.GroupbyString + "\"");
            sBuilder.Append("\"OptionCode\":\"" + this.OptionCode + "\"");
            sBuilder.Append("\"ProdAccount\":\"" + this.ProdAccount + "\"");
            sBuilder.Append("}");
            return sBuilder.ToString();
        }


 }
}
