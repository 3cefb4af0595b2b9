/*
 * Builds the request for function 112035, which maintains basic variety information. Callers set
 * the four properties, then InitParams writes them into an IT2Packer as menu_id, branch_no,
 * exchange_type and stock_code, while FunctionNo names the target. ToString renders the same four
 * values as text, so both methods must change together when a field is added.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
	using System.Text;
	using HSUCF.Communication;
	using HSUF.Wpf.Core;
	using HSUF.Wpf.Core.Sdk;
	using PBOX.SysCodeInfoQuery.Sdk.Response;


	/// <summary>
	/// 112035 模块/工具类数据更新-品种基本信息维护
	/// </summary>
	public class F112035_Request : IRequest<F112035_Response>
	{
	  /// <summary>
	  /// 模块号
	  /// </summary>
	  public int MenuId
	  {
		// An unset value is packed as 0. InitParams passes an explicit width of 10 and scale of 0
		// for both int fields here.
		get;
		set;
	  }
	  /// <summary>
	  /// 操作分支
	  /// </summary>
	  public int BranchNo
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 交易市场
	  /// </summary>
	  public string ExchangeType
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 证券代码
	  /// </summary>
	  public string StockCode
	  {
		get;
		set;
	  }

	  /// <summary>
	  /// 功能号
	  /// </summary>
	  public int FunctionNo
	  {
		get
		{
		  // The getter has no setter, so every instance is tied to 112035.
		  return 112035;
		}
	  }

	  /// <summary>
	  /// 初始化打包数据
	  /// </summary>
	  /// <param name="packer">SDK打包器，将结果值作为字段放置到结果集</param>
	  public void InitParams(IT2Packer packer)
	  {
		  //  模块号    
		  packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
		  //  分支号    
		  packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
		  //  交易市场    
		  packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
		  //  证券代码    
		  packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
	  }

	  /// <summary>
	  /// 输出字符串
	  /// </summary>
	  /// <returns>字符串</returns>
	  public override string ToString()
	  {
		StringBuilder document = new StringBuilder();

		document.Append("{");
		    // Pairs are appended back to back. For example, MenuId 3 and BranchNo 1 give
		    // {"MenuId":"3""BranchNo":"1"...; a null string shows as empty quotes.
		    document.Append("\"MenuId\":\"" + MenuId +"\"");
		    document.Append("\"BranchNo\":\"" + BranchNo +"\"");
		    document.Append("\"ExchangeType\":\"" + ExchangeType +"\"");
		    document.Append("\"StockCode\":\"" + StockCode +"\"");
		document.Append("}");

		return document.ToString();
	  }
	}
}
