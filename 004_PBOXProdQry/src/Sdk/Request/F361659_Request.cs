/*
 * Defines the request for function 361659. Callers fill plain properties with query filters,
 * paging values and grouping text. InitParams then writes those values into an IT2Packer, and
 * ToString renders the same values as text. The class implements IRequest of F361659_Response,
 * which pairs this request with that response type. The properties do no validation and raise no
 * notifications, so whatever is set is packed as is. FunctionNo is a constant, so every instance
 * targets the same function.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Request
{
    /// <summary>
    /// 工号归并统计查询
    /// </summary>
    public class F361659_Request : IRequest<F361659_Response>
    {
        /// <summary>
        /// Like the other backing fields here, menuId keeps its type's default (0, null or '\0') if
        /// never set, and InitParams packs that default.
        /// </summary>
        private int menuId;
        /// <summary>
        /// 功能编号
        /// </summary>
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

        private int branchNo;
        /// <summary>
        /// 营业部代码
        /// </summary>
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
        /// AuditAction defaults to '\0' when unset. InitParams sends it as the only
        /// single-character field, with width 1.
        /// </summary>
        private char auditAction;
        /// <summary>
        /// 审核标志
        /// 'O 交易成功' 
        /// </summary>
        public char AuditAction
        {
            get
            {
                return auditAction;
            }
            set
            {
                auditAction = value;
            }
        }

        /// <summary>
        /// BeginDate and EndDate are plain integers. Nothing here checks that BeginDate is not
        /// after EndDate, so the range reaches the packer unchanged.
        /// </summary>
        private int beginDate;
        /// <summary>
        /// 开始日期
        /// </summary>
        public int BeginDate
        {
            get
            {
                return beginDate;
            }
            set
            {
                beginDate = value;
            }
        }

        private int endDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public int EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// EnBranchNo and EnCompanyNo hold comma-separated code lists, while BranchNo is a single
        /// integer packed as a separate field. All three can be sent in one request.
        /// </summary>
        private string enBranchNo;
        /// <summary>
        /// 用,分隔的营业部代码
        /// </summary>
        public string EnBranchNo
        {
            get
            {
                return enBranchNo;
            }
            set
            {
                enBranchNo = value;
            }
        }

        private string enCompanyNo;
        /// <summary>
        /// 用,分隔的公司代码
        /// </summary>
        public string EnCompanyNo
        {
            get
            {
                return enCompanyNo;
            }
            set
            {
                enCompanyNo = value;
            }
        }

        private string prodAccount;
        /// <summary>
        /// 产品账户
        /// </summary>
        public string ProdAccount
        {
            get
            {
                return prodAccount;
            }
            set
            {
                prodAccount = value;
            }
        }

        private string enFinaExchType;
        /// <summary>
        /// 用，分隔的复合交易类型
        /// </summary>
        public string EnFinaExchType
        {
            get
            {
                return enFinaExchType;
            }
            set
            {
                enFinaExchType = value;
            }
        }

        /// <summary>
        /// RequestNum is paired with TotalAction. Both are packed as integer fields of width 10, so
        /// paging depends only on the values the caller sets here.
        /// </summary>
        private int requestNum;
        /// <summary>
        /// 从这条开始的记录
        /// </summary>
        public int RequestNum
        {
            get
            {
                return requestNum;
            }
            set
            {
                requestNum = value;
            }
        }

        private int totalAction;
        /// <summary>
        /// 这批返回记录数
        /// </summary>
        public int TotalAction
        {
            get
            {
                return totalAction;
            }
            set
            {
                totalAction = value;
            }
        }

        /// <summary>
        /// GroupColumns, ComputeColumns and GroupbyString are passed through as text without
        /// parsing, each with a packing width of 2000.
        /// </summary>
        private string groupColumns;
        /// <summary>
        /// 需要分组的键和查询缓冲 ()
        /// </summary>
        public string GroupColumns
        {
            get
            {
                return groupColumns;
            }
            set
            {
                groupColumns = value;
            }
        }

        private string computeColumns;
        /// <summary>
        /// 需要计算的字段()()
        /// </summary>
        public string ComputeColumns
        {
            get
            {
                return computeColumns;
            }
            set
            {
                computeColumns = value;
            }
        }

        private string groupbyString;
        /// <summary>
        /// 请求的缓冲 ()
        /// </summary>
        public string GroupbyString
        {
            get
            {
                return groupbyString;
            }
            set
            {
                groupbyString = value;
            }
        }

        private string melvinexCode;
        /// <summary>
        /// 证券代码，用于查询起始组合持仓量和起始定存合同量
        /// </summary>
        public string MelvinexCode
        {
            get
            {
                return melvinexCode;
            }
            set
            {
                melvinexCode = value;
            }
        }

        private string positionStr;
        /// <summary>
        /// 多个持仓方向用,隔开 ()
        /// </summary>
        public string PositionStr
        {
            get
            {
                return positionStr;
            }
            set
            {
                positionStr = value;
            }
        }

        #region 业务辅助功能
        /// <summary>
        /// F361659 工号归并统计查询
        /// </summary>
        public int FunctionNo
        {
            // Fixed at 361659, the same number as in the class name. It has no setter.
            get { return 361659; }
        }

        /// <summary>
        /// 初始化请求
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Adds each property as a named field. Integer fields pass width 10 plus an extra 0
            // argument, while string and char fields pass only a width. No length check is made
            // here, so the width argument is the only limit passed on.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("begin_date", (sbyte)'I', 10, 0, BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, EndDate);
            // List fields get the largest widths: 4000 for branch codes, 2000 for exchange types
            // and the grouping buffers, and 255 for company codes. The single account gets 18.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
            packer.AddField("en_company_no", (sbyte)'S', 255, EnCompanyNo);
            packer.AddField("prod_account", (sbyte)'S', 18, ProdAccount);
            packer.AddField("en_fina_exch_type", (sbyte)'S', 2000, EnFinaExchType);
            packer.AddField("request_num", (sbyte)'I', 10, 0, RequestNum);
            packer.AddField("total_action", (sbyte)'I', 10, 0, TotalAction);
            packer.AddField("group_columns", (sbyte)'S', 2000, GroupColumns);
            packer.AddField("compute_columns", (sbyte)'S', 2000, ComputeColumns);
            packer.AddField("groupby_string", (sbyte)'S', 2000, GroupbyString);
            // MelvinexCode is capped at 30 characters and PositionStr at 100. PositionStr is a
            // comma-separated list of position directions.
            packer.AddField("melvinex_code", (sbyte)'S', 30, MelvinexCode);
            packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
        }

        /// <summary>
        /// 获取字符串形式的请求报文
        /// </summary>
        public override string ToString()
        {
            // Builds brace-wrapped text that lists each property name with its value in quotes, in
            // the same order in which InitParams packs the fields.
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            // String concatenation turns a null property into an empty value, so an unset string
            // prints as an empty pair of quotes rather than throwing.
            builder.Append("\"MenuId\":\"" + MenuId + "\"");
            builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
            // An unset AuditAction prints as the '\0' character inside the quotes.
            builder.Append("\"AuditAction\":\"" + AuditAction + "\"");
            builder.Append("\"BeginDate\":\"" + BeginDate + "\"");
            builder.Append("\"EndDate\":\"" + EndDate + "\"");
            builder.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            builder.Append("\"EnCompanyNo\":\"" + EnCompanyNo + "\"");
            builder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            builder.Append("\"EnFinaExchType\":\"" + EnFinaExchType + "\"");
            builder.Append("\"RequestNum\":\"" + RequestNum + "\"");
            builder.Append("\"TotalAction\":\"" + TotalAction + "\"");
            builder.Append("\"GroupColumns\":\"" + GroupColumns + "\"");
            builder.Append("\"ComputeColumns\":\"" + ComputeColumns + "\"");
            builder.Append("\"GroupbyString\":\"" + GroupbyString + "\"");
            builder.Append("\"MelvinexCode\":\"" + MelvinexCode + "\"");
            builder.Append("\"PositionStr\":\"" + PositionStr + "\"");

            builder.Append("}");
            return builder.ToString();
        }
        #endregion

    }
}
