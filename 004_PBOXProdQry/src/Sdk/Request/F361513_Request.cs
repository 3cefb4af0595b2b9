/*
 * Holds the nine query inputs for function 361513 (menu, branch, audit flag, encoded branch,
 * product account, date range, position string and request count) and writes them into a packer.
 * Callers set the properties, then InitParams packs every field in a fixed order. Each type letter
 * matches the C# type of the value it carries: 'I' for int, 'C' for char and 'S' for string.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUF.Framework.Xaml.Converters;
using HSUCF.Communication;
using PBOX.ProdQry.Sdk.Response;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Request
{
    /// <summary>
    /// 产品委托查询请求参数
    /// </summary>
    public class F361513_Request: IRequest<F361513_Response>
    {
        public F361513_Request()
        {
        }
        
        private int fm;
        /// <summary>
        /// 菜单ID
        /// </summary> 
        public int MenuId
        {
            get { return fm; }
            set { fm = value; }
        }  

        private int fn;
        /// <summary>
        /// 机构代码
        /// </summary> 
        public int BranchNo
        {
            get { return fn; }
            set { fn = value; }
        }
        
        /// <summary>
        /// If AuditAction is never set it stays the default char, which is still packed as a
        /// one-character field.
        /// </summary>
        private char fo;
        /// <summary>
        /// 审核标志
        /// </summary> 
        public char AuditAction
        {
            get { return fo; }
            set { fo = value; }
        }  
        private string fp;
        /// <summary>
        /// 加密机构号
        /// </summary> 
        public string EnBranchNo
        {
            get { return fp; }
            set { fp = value; }
        }
        
        private string fq;
        /// <summary>
        /// 产品账户
        /// </summary> 
        public string ProdAccount
        {
            get { return fq; }
            set { fq = value; }
        }
        
        /// <summary>
        /// BeginDate and EndDate are plain ints that go to the packer exactly as given, with no
        /// check here on their order or format.
        /// </summary>
        private int fr;
        /// <summary>
        /// 开始日期
        /// </summary> 
        public int BeginDate
        {
            get { return fr; }
            set { fr = value; }
        }  

      
        private int fs;
        /// <summary>
        /// 结束日期
        /// </summary> 
        public int EndDate
        {
            get { return fs; }
            set { fs = value; }
        }  
        /// <summary>
        /// PositionStr is sent as a string field of width 100, and RequestNum as a width-10
        /// integer.
        /// </summary>
        private string ft;
        /// <summary>
        /// 定位串
        /// </summary> 
        public string PositionStr
        {
            get { return ft; }
            set { ft = value; }
        }
        
        private int fu;
        /// <summary>
        /// 请求数
        /// </summary> 
        public int RequestNum
        {
            get { return fu; }
            set { fu = value; }
        }  

      
        public int FunctionNo
        {
            get
            {
                return 361513;
            }
        }      
        
        /// <summary>
        /// The packer keys are snake_case names distinct from the property names, and the widths
        /// differ per field, for example 4000 for en_branch_no and 18 for prod_account. String
        /// properties that were never set are passed as null, and unset int properties are passed
        /// as 0.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate);
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum);
        }  

        /// <summary>
        /// Renders each property as a quoted "Name":"value" pair inside one pair of braces, in the
        /// same order as InitParams. Numbers and the char are quoted like strings, and a null
        /// string is concatenated as empty text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + this.AuditAction + "\"");
            sb.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
            sb.Append("\"ProdAccount\":\"" + this.ProdAccount + "\"");
            sb.Append("\"BeginDate\":\"" + this.BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + this.EndDate + "\"");
            sb.Append("\"PositionStr\":\"" + this.PositionStr + "\"");
            sb.Append("\"RequestNum\":\"" + this.RequestNum + "\"" );
            sb.Append("}");
            return sb.ToString();
        }

    }
    
}
