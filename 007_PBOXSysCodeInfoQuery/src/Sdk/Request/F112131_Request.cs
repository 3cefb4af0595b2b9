/*
 * Builds a request for function 112131, which queries STAR Market registration-company base data.
 * It carries market, audit and action filters, a stock code, a stage kind, and RequestNum with
 * PositionStr. The class has no channel option. InitParams packs the eight properties under
 * snake_case names in declaration order, and ToString lists the same eight values.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
	using System.Text;
	using HSUCF.Communication;
	using HSUF.Wpf.Core;
	using HSUF.Wpf.Core.Sdk;
	using PBOX.SysCodeInfoQuery.Sdk.Response;


	/// <summary>
	/// 112131 基础数据 - 科创板登记公司
	/// </summary>
	public class F112131_Request : IRequest<F112131_Response>
	{
	  /// <summary>
	  /// 模块号
	  /// </summary>
	  public int MenuId
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 审核操作
	  /// </summary>
	  public char AuditAction
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 分支业务操作
	  /// </summary>
	  public int ActionIn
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
	  /// 科创板色标类型
	  /// </summary>
	  public char StageKind
	  {
		// A char packed as stage_kind with type code 'C'. If unset, it is sent as '\0'.
		get;
		set;
	  }
	  /// <summary>
	  /// 请求条数
	  /// </summary>
	  public int RequestNum
	  {
		// Packed as 'I' with no width argument. It is 0 unless set.
		get;
		set;
	  }
	  /// <summary>
	  /// 定位串
	  /// </summary>
	  public string PositionStr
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
		  // Fixed function number, readable only.
		  return 112131;
		}
	  }

	  /// <summary>
	  /// 初始化打包数据
	  /// </summary>
	  /// <param name="packer">SDK打包器，将结果值作为字段放置到结果集</param>
	  public void InitParams(IT2Packer packer)
	  {
		  //  模块号    
		  packer.AddField("menu_id", (sbyte)'I', MenuId);
		  //  审核操作    
		  packer.AddField("audit_action", (sbyte)'C', AuditAction);
		  //  分支业务操作    
		  packer.AddField("action_in", (sbyte)'I', ActionIn);
		  //  交易市场    
		  packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
		  //  证券代码    
		  packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
		  //  科创板色标类型    
		  packer.AddField("stage_kind", (sbyte)'C', StageKind);
		  //  请求条数    
		  packer.AddField("request_num", (sbyte)'I', RequestNum);
		  //  定位串    
		  packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
	  }

	  /// <summary>
	  /// 输出字符串
	  /// </summary>
	  /// <returns>字符串</returns>
	  public override string ToString()
	  {
		// Builds the text by appending each property as a quoted "Name":"value" pair inside
		// braces. Null strings appear as empty quotes, and an unset StageKind appears as a NUL
		// character.
		StringBuilder document = new StringBuilder();

		document.Append("{");
		    document.Append("\"MenuId\":\"" + MenuId +"\"");
		    document.Append("\"AuditAction\":\"" + AuditAction +"\"");
		    document.Append("\"ActionIn\":\"" + ActionIn +"\"");
		    document.Append("\"ExchangeType\":\"" + ExchangeType +"\"");
		    document.Append("\"StockCode\":\"" + StockCode +"\"");
		    document.Append("\"StageKind\":\"" + StageKind +"\"");
		    document.Append("\"RequestNum\":\"" + RequestNum +"\"");
		    document.Append("\"PositionStr\":\"" + PositionStr +"\"");
		document.Append("}");

		return document.ToString();
	  }
	}
}
