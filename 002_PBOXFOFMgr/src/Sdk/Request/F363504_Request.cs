/*
 * Holds the data for function 363504, the registration of a product share confirmation. The data
 * includes identifiers, one-character flags, rates and amounts as doubles, the prior unit net
 * value, and the product and manager names. InitParams sends every property to the IT2Packer in a
 * fixed order, with no conditions and no checks. ToString writes the same properties as quoted
 * name/value pairs inside braces.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;
using System.Linq;
using System.Text;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// 产品份额确认登记
    /// </summary>
    public class F363504_Request : IRequest<F363504_Response>
    {

        /// <summary>
        /// 菜单号
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 机构号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 授权标志
        /// </summary>
        public char AuditAction { get; set; }
        /// <summary>
        /// 产品组编号
        /// </summary>
        public string ProdgroupNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProdCode { get; set; }
        /// <summary>
        /// 销售产品账号
        /// </summary>
        public string ProdAccount { get; set; }
        /// <summary>
        /// 需通账户管理来源
        /// </summary>
        public char AasbusinSource { get; set; }
        /// <summary>
        /// 联接基金标志
        /// </summary>
        public char MasterFeederFlag { get; set; }
        /// <summary>
        /// 业绩基准收益率
        /// </summary>
        public double BenchmarkReturns { get; set; }
        /// <summary>
        /// 当日无风险利率(年化)
        /// </summary>
        public double RiskFreeRatio { get; set; }
        /// <summary>
        /// 发生额
        /// </summary>
        public double OccurAmount { get; set; }
        /// <summary>
        /// 发生余额
        /// </summary>
        public double OccurBalance { get; set; }
        /// <summary>
        /// 利息周期浮差
        /// </summary>
        public double InterestCycleFloat { get; set; }
        /// <summary>
        /// 前一日单位净值
        /// </summary>
        public double UnitNetValue { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 产品管理人
        /// </summary>
        public string ProdManager { get; set; }
        /// <summary>
        /// 权益部分仓位
        /// </summary>
        public double HoldRate { get; set; }
        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo
        {
            // This is a constant 363504 that marks this class's request, whatever the property
            // values are.
            get { return 363504; }
        }
        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer"></param>
        public void InitParams(IT2Packer packer)
        {
            // Every field is added on every call, in this order. A property the caller never set
            // still goes out with its default value.
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // The char fields go out exactly as set. An unset char is '\0' and is not replaced by
            // a space, unlike the null flag in the 363503 request.
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("prodgroup_no", 'S', 18, ProdgroupNo);
            packer.AddField("prod_code", 'S', 32, ProdCode);
            packer.AddField("prod_account", 'S', 18, ProdAccount);
            packer.AddField("aasbusin_source", 'C', 1, AasbusinSource);
            packer.AddField("master_feeder_flag", 'C', 1, MasterFeederFlag);
            // The rate fields and UnitNetValue use 'D' with 15 and 8. The money fields below use
            // 19 and 2.
            packer.AddField("benchmark_returns", 'D', 15, 8, BenchmarkReturns);
            packer.AddField("risk_free_ratio", 'D', 15, 8, RiskFreeRatio);
            packer.AddField("occur_amount", 'D', 19, 2, OccurAmount);
            packer.AddField("occur_balance", 'D', 19, 2, OccurBalance);
            packer.AddField("interest_cycle_float", 'D', 19, 2, InterestCycleFloat);
            packer.AddField("unit_net_value", 'D', 15, 8, UnitNetValue);
            // The names are sent with width 64, and the value is not shortened or checked before
            // it is handed to the packer.
            packer.AddField("product_name", 'S', 64, ProductName);
            packer.AddField("prod_manager", 'S', 64, ProdManager);
            // HoldRate goes out under the wire name "hold_ratio" and not "hold_rate", so a search
            // by field name has to use that spelling. It is the only double sized 9 and 8.
            packer.AddField("hold_ratio", 'D', 9, 8, HoldRate);
        }
        /// <summary>
        /// 将请求对象转换为JSON格式集体
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each value is joined by string concatenation. A null string prints as empty text,
            // and doubles are formatted with the current culture. For example, a HoldRate of 0.5
            // prints as "0,5" when the culture uses a comma as the decimal separator.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            sb.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
            sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            sb.Append("\"AasbusinSource\":\"" + AasbusinSource + "\"");
            sb.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag + "\"");
            sb.Append("\"BenchmarkReturns\":\"" + BenchmarkReturns + "\"");
            sb.Append("\"RiskFreeRatio\":\"" + RiskFreeRatio + "\"");
            sb.Append("\"OccurAmount\":\"" + OccurAmount + "\"");
            sb.Append("\"OccurBalance\":\"" + OccurBalance + "\"");
            sb.Append("\"InterestCycleFloat\":\"" + InterestCycleFloat + "\"");
            sb.Append("\"UnitNetValue\":\"" + UnitNetValue + "\"");
            sb.Append("\"ProductName\":\"" + ProductName + "\"");
            sb.Append("\"ProdManager\":\"" + ProdManager + "\"");
            sb.Append("\"HoldRate\":\"" + HoldRate + "\"");
            sb.Append("}");

            // The result is a single string built from the pairs in the order above. The text is
            // produced fresh on each call and nothing is cached.
            return sb.ToString();
        }
    }
}
