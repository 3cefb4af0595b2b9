/*
 * Holds the inputs of function 361580 and writes them into an IT2Packer through the
 * IRequest<F361580_Response> contract. A caller sets the eight properties; code working with that
 * contract can then read FunctionNo and call InitParams to fill a packer, while ToString renders
 * the same values as text. Each property is a bare get/set over its backing field with no checks.
 * An unset int therefore goes out as 0, a char as '\0' and a string as null.
 */
using System.Linq;
using System.Net.Sockets;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
  public class F361580_Request: IRequest<F361580_Response>
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public F361580_Request()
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
    /// Constant 361580 for every instance, matching the digits in the class name; it is what marks
    /// this object as that function's request.
    /// </summary>
    public int FunctionNo { get { return 361580; } }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InitParams(IT2Packer packer)
    {
      // Fields reach the packer in the order of these calls. Int fields use type code 'I' plus an
      // extra trailing 0, char fields use 'C' and string fields use 'S', so a new property needs a
      // call of the matching kind here.
      packer.AddField("menu_id", (sbyte)'I', 10, 0, (object)_menu_id);
      packer.AddField("branch_no", (sbyte)'I', 10, 0, (object)_branch_no);
      packer.AddField("audit_action", (sbyte)'C', 1, (object)_audit_action);
      packer.AddField("action_flag", (sbyte)'C', 1, (object)_action_flag);
      // Strings are boxed as they stand, so an unset ProdgroupNo passes null to the packer, not
      // empty text.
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
      // Every value is quoted whatever its type, so MenuId 5 gives "MenuId":"5". A null ProdCode
      // concatenates as empty text, giving "ProdCode":"".
      builder.Append("\"MenuId\":\"" + MenuId + "\"");
      builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
      builder.Append("\"AuditAction\":\"" + AuditAction + "\"");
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
