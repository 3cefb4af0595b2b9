/**********************************************************
     ::模块名: 363505.自动化产品定义录入
 ***********************************************************/
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.FOFMgr.Sdk.Response;
namespace PBOX.FOFMgr.Sdk.Request
{ 
     /// <summary>
     /// ::代码=363505
     /// ::功能名=自动化产品定义录入
     /// </summary>
     public  class F363505_Request : IRequest<F363505_Response>
     {
            
         /// <summary>
         /// ::代码=363505	
         /// ::菜单编号-
             /// 8位编码格式为aabbccdd（aa：功能分类 bb：功能类型 cc：8位顺序编码 dd：系统支持扩充）
         /// </summary>
         public int MenuId
         {
             // Sent as the INTEGER field menu_id with sizing arguments 10, 0. An eight-digit
             // aabbccdd code, as the doc comment describes, fits in an int.
             get;set;
         }
            
         /// <summary>
         /// ::代码=3	
         /// ::机构号
             /// 该账户对应的机构代码
         /// </summary>
         public int BranchNo
         {
             // Sent as branch_no with the same 10, 0 sizing as MenuId. If it is never set, 0 is
             // packed.
             get;set;
         }
            
         /// <summary>
         /// ::代码=321	
         /// ::审核操作
             /// A－增加C－修改D－删除P经办待复核R复核未通过H核准（运营人员使用）W核保（核算人员使用）Q赎回退回（基金公司）X拒绝（核算人员使用）
         /// </summary>
         public char AuditAction
         {
             // Only one character is sent, so the action must be one of the single-letter codes
             // listed in the doc comment. If it is never assigned, the char default '\0' is
             // packed.
             get;set;
         }
            
         /// <summary>
         /// ::代码=47878	
         /// ::投资经理组编号
             /// 投资经理组编号
         /// </summary>
         public string ProdgroupNo
         {
             // Packed as a STRING with width 18. The property is handed to the packer as it is, so
             // a null value reaches the packer unchanged.
             get;set;
         }
            
         /// <summary>
         /// ::代码=24337	
         /// ::产品代码
             /// 资管产品代码
         /// </summary>
         public string ProdCode
         {
             // Packed with width 32, which is wider than the 18 used for ProdgroupNo and
             // ProdAccount.
             get;set;
         }
            
         /// <summary>
         /// ::代码=15584	
         /// ::产品账户代码
             /// 产品的会计核算账户
         /// </summary>
         public string ProdAccount
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=33577	
         /// ::数据来源
             /// A－各模块自动生成（交易录入）　　　　　　M－手工增加　　　　　　　　　 S－系统内部　　　　　　　　　C－估值增值自动生成　　　　　
         /// </summary>
         public char AasbusinSource
         {
             // Like AuditAction, this is a single-character code. The doc comment lists A, M, S
             // and C.
             get;set;
         }
            
         /// <summary>
         /// ::代码=48095	
         /// ::期初余额
         /// </summary>
         public double StartBalance
         {
             // StartBalance, StartShare, ShShare and ShBalance are all packed as DECIMAL with 19,
             // 2. OccurAmount and OccurBalance use the same sizing.
             get;set;
         }
            
         /// <summary>
         /// ::代码=47793	
         /// ::期初份额
         /// </summary>
         public double StartShare
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=45933	
         /// ::最新份额
         /// </summary>
         public double ShShare
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=33546	
         /// ::实收金额
         /// </summary>
         public double ShBalance
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=19735	
         /// ::母子级标志
             /// M-母级F-子级（需要在使用的功能模块中赋值）
         /// </summary>
         public char MasterFeederFlag
         {
             // One character, M or F according to the doc comment. It stays at '\0' unless the
             // caller assigns it.
             get;set;
         }
            
         /// <summary>
         /// ::代码=33524	
         /// ::预期收益率
         /// </summary>
         public double BenchmarkReturns
         {
             // Packed with 15, 8, as are RiskFreeRatio and UnitNetValue. Its second sizing
             // argument is larger than the 2 used for the amount fields.
             get;set;
         }
            
         /// <summary>
         /// ::代码=48039	
         /// ::无风险利率
         /// </summary>
         public double RiskFreeRatio
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=46593	
         /// ::手续费总额
         /// </summary>
         public double OccurAmount
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=18464	
         /// ::费用支出余额
             /// 曾赎回费支出余额，赎回成功后减少，自动转平
         /// </summary>
         public double OccurBalance
         {
             get;set;
         }
            
         /// <summary>
         /// ::代码=47775	
         /// ::基准利率
         /// </summary>
         public double InterestCycleFloat
         {
             // The doc comment calls this a rate, but it is packed with 19, 2 like the amount
             // fields, not with the 15, 8 given to BenchmarkReturns and RiskFreeRatio.
             get;set;
         }
            
         /// <summary>
         /// ::代码=17232	
         /// ::份额下限
         /// </summary>
         public double UnitNetValue
         {
             // Packed under the wire name unit_net_value with sizing 15, 8.
             get;set;
         }
            
         /// <summary>
         /// ::代码=47575	
         /// ::持有比例
         /// </summary>
         public double HoldRate
         {
             // Packed last, under the wire name hold_ratio rather than a name that matches the
             // property, with sizing 9, 8.
             get;set;
         }
            
         /// <summary>
         /// ::代码=24626	
         /// ::产品名称
         /// </summary>
         public string ProductName
         {
             // ProductName and ProdManager are the widest strings sent, at width 64 each.
             get;set;
         }
            
         /// <summary>
         /// ::代码=48329	
         /// ::投资经理
         /// </summary>
         public string ProdManager
         {
             get;set;
         }
            
        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo
        {
            // The value is the same for every instance. The same number appears in the class name
            // and in the response type argument, so callers never set it.
            get { return 363505; }
        }
        
        /// <summary>
        /// 打包命令
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Each property is copied into the packer under its snake_case wire name. Numeric
            // fields pass two sizing arguments after the type; char and string fields pass one.
            // Properties are read only when this method runs, so every value must be assigned
            // before the request is packed.
            packer.AddField("menu_id", PackDataType.INTEGER, 10, 0, MenuId);
            packer.AddField("branch_no", PackDataType.INTEGER, 10, 0, BranchNo);
            packer.AddField("audit_action", PackDataType.CHAR, 1, AuditAction);
            packer.AddField("prodgroup_no", PackDataType.STRING, 18, ProdgroupNo);
            packer.AddField("prod_code", PackDataType.STRING, 32, ProdCode);
            packer.AddField("prod_account", PackDataType.STRING, 18, ProdAccount);
            packer.AddField("aasbusin_source", PackDataType.CHAR, 1, AasbusinSource);
            // Each double is passed to the packer as it is, and the packer is told the type is
            // DECIMAL with the sizing shown.
            packer.AddField("start_balance", PackDataType.DECIMAL, 19, 2, StartBalance);
            packer.AddField("start_share", PackDataType.DECIMAL, 19, 2, StartShare);
            packer.AddField("sh_share", PackDataType.DECIMAL, 19, 2, ShShare);
            packer.AddField("sh_balance", PackDataType.DECIMAL, 19, 2, ShBalance);
            packer.AddField("master_feeder_flag", PackDataType.CHAR, 1, MasterFeederFlag);
            packer.AddField("benchmark_returns", PackDataType.DECIMAL, 15, 8, BenchmarkReturns);
            packer.AddField("risk_free_ratio", PackDataType.DECIMAL, 15, 8, RiskFreeRatio);
            packer.AddField("occur_amount", PackDataType.DECIMAL, 19, 2, OccurAmount);
            packer.AddField("occur_balance", PackDataType.DECIMAL, 19, 2, OccurBalance);
            packer.AddField("interest_cycle_float", PackDataType.DECIMAL, 19, 2, InterestCycleFloat);
            packer.AddField("unit_net_value", PackDataType.DECIMAL, 15, 8, UnitNetValue);
            packer.AddField("product_name", PackDataType.STRING, 64, ProductName);
            packer.AddField("prod_manager", PackDataType.STRING, 64, ProdManager);
            packer.AddField("hold_ratio", PackDataType.DECIMAL, 9, 8, HoldRate);
        }   
        
         /// <summary>
         /// ToString
         /// </summary>
         public override string ToString()
         {
             // Builds a text of name and value pairs, with every value wrapped in quotes. For
             // example, MenuId 12345678 appends "MenuId":"12345678". A null string property
             // becomes empty between its quotes, because C# concatenation treats null as an empty
             // string.
             StringBuilder builder = new StringBuilder();
             builder.Append("{");
             builder.Append("\"MenuId\":\"" + MenuId + "\"");
             builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
             builder.Append("\"AuditAction\":\"" + AuditAction + "\"");
             builder.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
             builder.Append("\"ProdCode\":\"" + ProdCode + "\"");
             builder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
             builder.Append("\"AasbusinSource\":\"" + AasbusinSource + "\"");
             // Doubles are turned into text with the current culture, so a value such as 0.5 may
             // print as 0,5 on a machine whose culture uses a comma as the decimal separator.
             builder.Append("\"StartBalance\":\"" + StartBalance + "\"");
             builder.Append("\"StartShare\":\"" + StartShare + "\"");
             builder.Append("\"ShShare\":\"" + ShShare + "\"");
             builder.Append("\"ShBalance\":\"" + ShBalance + "\"");
             builder.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag + "\"");
             builder.Append("\"BenchmarkReturns\":\"" + BenchmarkReturns + "\"");
             // The entries here follow a different order from InitParams: OccurAmount and
             // OccurBalance come before RiskFreeRatio.
             builder.Append("\"OccurAmount\":\"" + OccurAmount + "\"");
             builder.Append("\"OccurBalance\":\"" + OccurBalance + "\"");
             builder.Append("\"RiskFreeRatio\":\"" + RiskFreeRatio + "\"");
             builder.Append("\"RiskFreeRatio\":\"" + RiskFreeRatio + "\"");
             builder.Append("\"InterestCycleFloat\":\"" + InterestCycleFloat + "\"");
             builder.Append("\"UnitNetValue\":\"" + UnitNetValue + "\"");
             builder.Append("\"ProductName\":\"" + ProductName + "\"");
             builder.Append("\"ProdManager\":\"" + ProdManager + "\"");
             // Written under the property name HoldRate, while InitParams sends the same value as
             // hold_ratio.
             builder.Append("\"HoldRate\":\"" + HoldRate + "\"");
              // The closing brace is appended only after all properties, so the result always
              // starts with { and ends with }, even when every string is null.
              builder.Append("}");
             return builder.ToString();
         }
     }
}
