/*
 * Holds the inputs of function 361875 and writes them into an IT2Packer through the
 * IRequest<F361875_Response> contract. Besides the product and audit fields it carries RequestNum,
 * a BeginDate/EndDate pair held as ints, and PositionStr. Callers set the properties; FunctionNo
 * and InitParams then let the request be packed, and ToString renders the values as text. None of
 * the twelve setters validates anything, so the defaults of 0, '\0' and null go out unchanged when
 * a property is left unset.
 */
using System.Linq;
using System.Net.Sockets;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
  public class F361875_Request: IRequest<F361875_Response>
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public F361875_Request()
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
    /// Sent as given; nothing in this class bounds it, so 0 is packed when it is never set.
    /// </summary>
    private int _request_num;
  
    /// <summary>
    /// 请求数量
    /// </summary>
    public int RequestNum
    {
      get { return _request_num; }
      set { _request_num = value; }
    }
      
    /// <summary>
    /// Nothing here checks that BeginDate is not later than EndDate; both ints are packed exactly
    /// as assigned.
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
      
    private string _position_str;
  
    /// <summary>
    /// 定位串
    /// </summary>
    public string PositionStr
    {
      get { return _position_str; }
      set { _position_str = value; }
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
    /// Fixed at 361875 for every instance, the same digits as in the class name.
    /// </summary>
    public int FunctionNo { get { return 361875; } }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InitParams(IT2Packer packer)
    {
      // The call order fixes the field order in the packer. The count and date ints that follow
      // audit_action use the same 'I' form with a trailing 0 as menu_id.
      packer.AddField("menu_id", (sbyte)'I', 10, 0, (object)_menu_id);
      packer.AddField("branch_no", (sbyte)'I', 10, 0, (object)_branch_no);
      packer.AddField("audit_action", (sbyte)'C', 1, (object)_audit_action);
      packer.AddField("request_num", (sbyte)'I', 10, 0, (object)_request_num);
      packer.AddField("begin_date", (sbyte)'I', 10, 0, (object)_begin_date);
      packer.AddField("end_date", (sbyte)'I', 10, 0, (object)_end_date);
      packer.AddField("action_flag", (sbyte)'C', 1, (object)_action_flag);
      packer.AddField("prodgroup_no", (sbyte)'S', 18, (object)_prodgroup_no);
      packer.AddField("master_feeder_flag", (sbyte)'C', 1, (object)_master_feeder_flag);
      // PositionStr gets the largest length argument of these calls, 100, against 18 or 32 for the
      // other strings; a null value is boxed as null.
      packer.AddField("position_str", (sbyte)'S', 100, (object)_position_str);
      packer.AddField("prod_account", (sbyte)'S', 18, (object)_prod_account);
      packer.AddField("prod_code", (sbyte)'S', 32, (object)_prod_code);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override string ToString()
    {
      System.Text.StringBuilder builder = new System.Text.StringBuilder();
      builder.Append("{");
      // Values are quoted regardless of type, so RequestNum 50 gives "RequestNum":"50", and a null
      // PositionStr prints as "PositionStr":"".
      builder.Append("\"MenuId\":\"" + MenuId + "\"");
      builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
      builder.Append("\"AuditAction\":\"" + AuditAction + "\"");
      builder.Append("\"RequestNum\":\"" + RequestNum + "\"");
      builder.Append("\"BeginDate\":\"" + BeginDate + "\"");
      builder.Append("\"EndDate\":\"" + EndDate + "\"");
      builder.Append("\"ActionFlag\":\"" + ActionFlag + "\"");
      builder.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
      builder.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag + "\"");
      builder.Append("\"PositionStr\":\"" + PositionStr + "\"");
      builder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
      builder.Append("\"ProdCode\":\"" + ProdCode + "\"");

      builder.Append("}");
      return builder.ToString();
    }
  }
}
