/*
 * Holds the inputs of function 361876 and writes them into an IT2Packer through the
 * IRequest<F361876_Response> contract. It has the same product and audit fields as the 361580
 * request plus a BeginDate/EndDate pair, with no RequestNum or PositionStr. A caller sets the
 * properties; FunctionNo and InitParams then let the request be packed, while ToString gives a
 * text view. The setters store whatever they are given.
 */
using System.Linq;
using System.Net.Sockets;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
  public class F361876_Request: IRequest<F361876_Response>
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public F361876_Request()
    {
    }
    
        private int _menu_id;
  
    /// <summary>
    /// 菜单编号
    /// </summary>
    public int MenuId
    {
      get { return _menu_id; }
      set { _menu_id = value; }
    }
      
    private int _branch_no;
  
    /// <summary>
    /// 营业部代码
    /// </summary>
    public int BranchNo
    {
      get { return _branch_no; }
      set { _branch_no = value; }
    }
      
    private char _audit_action;
  
    /// <summary>
    /// 审计日志动作
    /// </summary>
    public char AuditAction
    {
      get { return _audit_action; }
      set { _audit_action = value; }
    }
      
    /// <summary>
    /// Packed as a plain int alongside EndDate; this class enforces no ordering between the two.
    /// </summary>
    private int _begin_date;
  
    /// <summary>
    /// 起始日期
    /// </summary>
    public int BeginDate
    {
      get { return _begin_date; }
      set { _begin_date = value; }
    }
      
    private int _end_date;
  
    /// <summary>
    /// 终止日期
    /// </summary>
    public int EndDate
    {
      get { return _end_date; }
      set { _end_date = value; }
    }
      
    private char _action_flag;
  
    /// <summary>
    /// 操作标志
    /// </summary>
    public char ActionFlag
    {
      get { return _action_flag; }
      set { _action_flag = value; }
    }
      
    private string _prodgroup_no;
  
    /// <summary>
    /// 产品组代码
    /// </summary>
    public string ProdgroupNo
    {
      get { return _prodgroup_no; }
      set { _prodgroup_no = value; }
    }
      
    private char _master_feeder_flag;
  
    public char MasterFeederFlag
    {
      get { return _master_feeder_flag; }
      set { _master_feeder_flag = value; }
    }
      
    private string _prod_account;
  
    /// <summary>
    /// 产品账户
    /// </summary>
    public string ProdAccount
    {
      get { return _prod_account; }
      set { _prod_account = value; }
    }
      
    private string _prod_code;
  
    /// <summary>
    /// 产品代码
    /// </summary>
    public string ProdCode
    {
      get { return _prod_code; }
      set { _prod_code = value; }
    }
    /// <summary>
    /// Constant 361876 on every instance, the same digits as in the class name.
    /// </summary>
    public int FunctionNo { get { return 361876; } }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InitParams(IT2Packer packer)
    {
      // Ten calls, one per property, in a fixed order that sets the field order in the packer.
      // Ints pass 'I' and a trailing 0, chars pass 'C', and strings pass 'S' with a length
      // argument of 18 or 32.
      packer.AddField("menu_id", (sbyte)'I', 10, 0, (object)_menu_id);
      packer.AddField("branch_no", (sbyte)'I', 10, 0, (object)_branch_no);
      packer.AddField("audit_action", (sbyte)'C', 1, (object)_audit_action);
      // Dates travel as ints; a BeginDate left unset is packed as 0.
      packer.AddField("begin_date", (sbyte)'I', 10, 0, (object)_begin_date);
      packer.AddField("end_date", (sbyte)'I', 10, 0, (object)_end_date);
      packer.AddField("action_flag", (sbyte)'C', 1, (object)_action_flag);
      // An unset string is boxed as null rather than as empty text.
      packer.AddField("prodgroup_no", (sbyte)'S', 18, (object)_prodgroup_no);
      packer.AddField("master_feeder_flag", (sbyte)'C', 1, (object)_master_feeder_flag);
      packer.AddField("prod_account", (sbyte)'S', 18, (object)_prod_account);
      packer.AddField("prod_code", (sbyte)'S', 32, (object)_prod_code);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override string ToString()
    {
      System.Text.StringBuilder builder = new System.Text.StringBuilder();
      builder.Append("{");
      // Each value is wrapped in quotes, so BranchNo 7 yields "BranchNo":"7", and a char left at
      // its default puts a '\0' between the quotes.
      builder.Append("\"MenuId\":\"" + MenuId + "\"");
      builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
      builder.Append("\"AuditAction\":\"" + AuditAction + "\"");
      builder.Append("\"BeginDate\":\"" + BeginDate + "\"");
      builder.Append("\"EndDate\":\"" + EndDate + "\"");
      builder.Append("\"ActionFlag\":\"" + ActionFlag + "\"");
      builder.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
      builder.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag + "\"");
      builder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
      builder.Append("\"ProdCode\":\"" + ProdCode + "\"");

      builder.Append("}");
      return builder.ToString();
    }
  }
}
