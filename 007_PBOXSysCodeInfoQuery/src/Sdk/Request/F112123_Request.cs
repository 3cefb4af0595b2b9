/*
 * Builds a request for function 112123 that queries ETF base data. It carries market, audit and
 * action filters, up to five stock codes, a channel option and an ETF type, plus RequestNum and
 * PositionStr. The class implements both IRequestPage and IRequest. InitParams copies every
 * property into the packer under snake_case names in declaration order, and ToString echoes the
 * same values. FunctionNo is a constant, so the target cannot vary per instance.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
	using System.Text;
	using HSUCF.Communication;
	using HSUF.Wpf.Core;
	using HSUF.Wpf.Core.Sdk;
	using PBOX.SysCodeInfoQuery.Sdk.Response;


	/// <summary>
	/// 112123 基础数据 - 成份Etf 查询
	/// </summary>
	public class F112123_Request : HSUF.Framework.Core.Sdk.IRequestPage<F112123_Response>, IRequest<F112123_Response>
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
		// If left unset, the default '\0' is still packed as a 'C' field, and ToString writes that
		// NUL character between its quotes.
		get;
		set;
	  }
	  /// <summary>
	  /// 分支业务操作
	  /// </summary>
	  public int ActionIn
	  {
		// Packed as type 'I' with no width argument, unlike the int fields of F112035, which pass
		// 10 and 0.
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
	  /// 证券代码1
	  /// </summary>
	  public string StockCode
	  {
		// The five code properties are StockCode, StockCode0, StockCode2, StockCode3 and
		// StockCode4. They are packed as stock_code, stock_code_0, stock_code_2, stock_code_3 and
		// stock_code_4, each with declared width 6. Keep the property, wire name and ToString key
		// aligned when editing any of them.
		get;
		set;
	  }
	  /// <summary>
	  /// 证券代码2
	  /// </summary>
	  public string StockCode0
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 证券代码3
	  /// </summary>
	  public string StockCode2
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 证券代码4
	  /// </summary>
	  public string StockCode3
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 证券代码5
	  /// </summary>
	  public string StockCode4
	  {
		get;
		set;
	  }
	  /// <summary>
	  /// 请求条数
	  /// </summary>
	  public int RequestNum
	  {
		// An int left unset is packed as 0 under request_num.
		get;
		set;
	  }
	  /// <summary>
	  /// 定位串
	  /// </summary>
	  public string PositionStr
	  {
		// Declared width 100 in InitParams, the widest field in this request. A null value also
		// reaches AddField unchanged.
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
	  /// ETF类型
	  /// </summary>
	  public string EtfcodeType
	  {
		// Although this is a string, InitParams packs it with type code 'C' and a declared width
		// of 1, while the other string fields use 'S'.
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
		  // Fixed function number that is read alongside the packed fields.
		  return 112123;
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
		  //  证券代码1    
		  packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
		  //  证券代码2    
		  packer.AddField("stock_code_0", (sbyte)'S', 6, StockCode0);
		  //  证券代码3    
		  packer.AddField("stock_code_2", (sbyte)'S', 6, StockCode2);
		  //  证券代码4    
		  packer.AddField("stock_code_3", (sbyte)'S', 6, StockCode3);
		  //  证券代码5    
		  packer.AddField("stock_code_4", (sbyte)'S', 6, StockCode4);
		  //  请求条数    
		  packer.AddField("request_num", (sbyte)'I', RequestNum);
		  //  定位串    
		  packer.AddField("position_str", (sbyte)'S', 100, PositionStr);
		  //  渠道选项    
		  packer.AddField("channel_type", (sbyte)'C', ChannelType);
		  //  ETF类型    
		  packer.AddField("etfcode_type", (sbyte)'C', 1, EtfcodeType);
	  }

	  /// <summary>
	  /// 输出字符串
	  /// </summary>
	  /// <returns>字符串</returns>
	  public override string ToString()
	  {
		StringBuilder document = new StringBuilder();

		document.Append("{");
		    document.Append("\"MenuId\":\"" + MenuId +"\"");
		    document.Append("\"AuditAction\":\"" + AuditAction +"\"");
		    document.Append("\"ActionIn\":\"" + ActionIn +"\"");
		    document.Append("\"ExchangeType\":\"" + ExchangeType +"\"");
		    document.Append("\"StockCode\":\"" + StockCode +"\"");
		    document.Append("\"StockCode0\":\"" + StockCode0 +"\"");
		    document.Append("\"StockCode2\":\"" + StockCode2 +"\"");
		    document.Append("\"StockCode3\":\"" + StockCode3 +"\"");
		    document.Append("\"StockCode4\":\"" + StockCode4 +"\"");
		    document.Append("\"RequestNum\":\"" + RequestNum +"\"");
		    document.Append("\"PositionStr\":\"" + PositionStr +"\"");
		    document.Append("\"ChannelType\":\"" + ChannelType +"\"");
		    // This key uses the wire name etfcode_type rather than the property name that every
		    // other key in this method uses.
		    document.Append("\"etfcode_type\":\"" + EtfcodeType +"\"");
		document.Append("}");

		return document.ToString();
	  }
	}
}
