/**********************************************************
     ::模块名: 363506.自动化产品定义删除
 ***********************************************************/
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.FOFMgr.Sdk.Response;
namespace PBOX.FOFMgr.Sdk.Request
{ 
     /// <summary>
     /// ::代码=363506
     /// ::功能名=自动化产品定义删除
     /// </summary>
     public  class F363506_Request : IRequest<F363506_Response>
     {
            
         /// <summary>
         /// ::代码=363506	
         /// ::菜单编号-
             /// 8位编码格式为aabbccdd（aa：功能分类 bb：功能类型 cc：8位顺序编码 dd：系统支持扩充）
         /// </summary>
         public int MenuId
         {
             // Sent as menu_id with the same INTEGER 10, 0 sizing as in F363505_Request.
             get;set;
         }
            
         /// <summary>
         /// ::代码=3	
         /// ::机构号
             /// 该账户对应的机构代码
         /// </summary>
         public int BranchNo
         {
             // An unset branch number packs as 0, the int default.
             get;set;
         }
            
         /// <summary>
         /// ::代码=321	
         /// ::审核操作
             /// A－增加C－修改D－删除P经办待复核R复核未通过H核准（运营人员使用）W核保（核算人员使用）Q赎回退回（基金公司）X拒绝（核算人员使用）
         /// </summary>
         public char AuditAction
         {
             // A single character. It defaults to '\0' if the caller never sets it.
             get;set;
         }
            
        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo
        {
            // Fixed at 363506 for every instance, matching the class name and the F363506_Response
            // type argument.
            get { return 363506; }
        }
        
        /// <summary>
        /// 打包命令
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Only MenuId, BranchNo and AuditAction are packed, using the same names and sizing as
            // the first three fields of F363505_Request. All three must be set before this method
            // is called.
            packer.AddField("menu_id", PackDataType.INTEGER, 10, 0, MenuId);
            packer.AddField("branch_no", PackDataType.INTEGER, 10, 0, BranchNo);
            packer.AddField("audit_action", PackDataType.CHAR, 1, AuditAction);
        }   
        
         /// <summary>
         /// ToString
         /// </summary>
         public override string ToString()
         {
             // Writes each property as a quoted name and a quoted value. For example, BranchNo 1
             // appends "BranchNo":"1", and an AuditAction that was never set appends the '\0'
             // character between its quotes.
             StringBuilder builder = new StringBuilder();
             builder.Append("{");
             builder.Append("\"MenuId\":\"" + MenuId + "\"");
             builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
             builder.Append("\"AuditAction\":\"" + AuditAction + "\"");
              builder.Append("}");
             return builder.ToString();
         }
     }
}
