/*
 * Builds a request for function 112127, which queries ETF component stocks. It carries market,
 * audit and action filters, the stock and component codes, a channel option, and RequestNum with
 * PositionStr. Unlike F112123, it implements only IRequest. InitParams packs all nine properties
 * in declaration order under snake_case names, and ToString lists the same nine values.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
	using System.Text;
	using HSUCF.Communication;
	using HSUF.Wpf.Core;
	using HSUF.Wpf.Core.Sdk;
	using PBOX.SysCodeInfoQuery.Sdk.Response;


	/// <summary>
	/// 112127 基础数据 - 成份Etf 成份股 查询
	/// </summary>
	public class F112127_Request : IRequest<F112127_Response>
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
		// A char that defaults to '\0' when unset and is packed with type code 'C'.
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
	  /// 成分证券代码
	  /// </summary>
	  public string ComponentCode
	  {
		// Packed as component_code with the same declared width of 6 as stock_code.
		get;
		set;
	  }
	  /// <summary>
	  /// 请求条数
	  /// </summary>
	  public int RequestNum
	  {
		// Packed as 'I' with no width. Its default of 0 is sent if the caller never sets it.
		get;
		set;
	  }
	  /// <summary>
	  /// 定位串
	  /// </summary>
	  public string PositionStr
	  {
		// Declared width 100 when packed as position_str.
		get;
		set;
	  }
	  /// <summary>
	  /// 渠道选项
	  /// </summary>
	  public char ChannelType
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
		  // Constant function number with no setter.
		  return 112127;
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
		  //  成分证券代码    
		  packer.AddField("component_code", (sbyte)'S', 6, ComponentCode);
		  //  请求条数    
		  packer.AddField("request_num", (sbyte)'I', RequestNum);
		  //  定位串    
		  packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
		  //  渠道选项    
		  packer.AddField("channel_type", (sbyte)'C', ChannelType);
	  }

	  /// <summary>
	  /// 输出字符串
	  /// </summary>
	  /// <returns>字符串</returns>
	  public override string ToString()
	  {
		// Each value is wrapped as "Name":"value" inside one pair of braces. For example,
		// ComponentCode "X" yields "ComponentCode":"X", and a null string yields empty quotes.
		StringBuilder document = new StringBuilder();

		document.Append("{");
		    document.Append("\"MenuId\":\"" + MenuId +"\"");
		    document.Append("\"AuditAction\":\"" + AuditAction +"\"");
		    document.Append("\"ActionIn\":\"" + ActionIn +"\"");
		    document.Append("\"ExchangeType\":\"" + ExchangeType +"\"");
		    document.Append("\"StockCode\":\"" + StockCode +"\"");
		    document.Append("\"ComponentCode\":\"" + ComponentCode +"\"");
		    document.Append("\"RequestNum\":\"" + RequestNum +"\"");
		    document.Append("\"PositionStr\":\"" + PositionStr +"\"");
		    document.Append("\"ChannelType\":\"" + ChannelType +"\"");
		document.Append("}");

		return document.ToString();
	  }
	}
}
