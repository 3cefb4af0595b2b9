/*
 * Holds the fields of request 360604 and writes them into a T2 packer through InitParams, one
 * AddField call per property in a fixed order. ToString renders the same properties as a JSON-like
 * text, so the property values are the only state the two methods share.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Response;

namespace PBOX.ProductMonitor.Sdk.Request
{
  /// <summary>
  /// 产品组审核
  /// </summary>
  public class F360604_Request : IRequest<F360604_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo
    {
      // The number is constant, so every instance reports 360604 whatever its other field values
      // are.
      get { return 360604; }
    }


    /// <summary>
    /// 菜单ID
    /// </summary>
    public int MenuId { get; set; }


    /// <summary>
    /// 审核动作
    /// </summary>
    public char AuditAction { get; set; }


    /// <summary>
    /// 业务动作
    /// </summary>
    public int ActionIn { get; set; }


    /// <summary>
    /// 产品组编号
    /// </summary>
    public string ProdgroupNo { get; set; }


    /// <summary>
    /// 产品组名称
    /// </summary>
    public string ProdgroupName { get; set; }


    /// <summary>
    /// 产品账户
    /// </summary>
    public string ProdAccount { get; set; }


    /// <summary>
    /// 营业部代码
    /// </summary>
    public int BranchNo { get; set; }

    /// <summary>
    ///  T2包装
    /// </summary>
    /// <param name="packer">T2Sdk包装</param>
    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      // Int fields use type code 'I' and the char uses 'C'. The three string fields use 'S' and
      // pass an extra numeric argument (18, 64, 18) before the value, which the int and char
      // fields do not take.
      packer.AddField("menu_id", 'I', MenuId);
      packer.AddField("audit_action", 'C', AuditAction);
      packer.AddField("action_in", 'I', ActionIn);
      packer.AddField("prodgroup_no", 'S', 18, ProdgroupNo);
      packer.AddField("prodgroup_name", 'S', 64, ProdgroupName);
      packer.AddField("prod_account", 'S', 18, ProdAccount);
      packer.AddField("branch_no", 'I', BranchNo);
    }
    /// <summary>
    /// 将对象的值转换为json字符串
    /// </summary>
    public override string ToString()
    {
      System.Text.StringBuilder jsonBuilder = new System.Text.StringBuilder();
      jsonBuilder.Append("{");

      // Every value, including the ints and the char, is wrapped in quotes, so each field comes
      // out as a string. A null string property concatenates as empty text, giving "".
      jsonBuilder.Append("\"MenuId\":\"" + MenuId + "\"");

      jsonBuilder.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");

      jsonBuilder.Append("\"ActionIn\":\"" + ActionIn + "\"");

      jsonBuilder.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");

      jsonBuilder.Append("\"ProdgroupName\":\"" + ProdgroupName + "\"");

      jsonBuilder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");

      jsonBuilder.Append("\"BranchNo\":\"" + BranchNo + "\"");

      jsonBuilder.Append("}");
      return jsonBuilder.ToString();
    }

  }
}
