/*
 * Carries the parameters of request 360218 and packs them into a T2 packer. Callers fill the
 * properties before calling InitParams, and ToString renders the same five values as quoted
 * name/value pairs inside braces.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{    
    public class F360218_Request : IRequest<PBOX.ShareRiskMonitor.Sdk.Response.F360218_Response>
    {
    	   public int MenuId{get; set;}
    	   public string ExchangeType{get; set;}
    	   public string StockCode{get; set;}
    	   public string StockType{get; set;}
    	   public int ActionIn{get; set;}
		/// <summary>
		/// UI功能号：360218
		/// 功能描述：权限查询(模块编号)
		/// </summary>
		public int FunctionNo { get { return 360218;} }

        public void InitParams(IT2Packer packer)
        {
         	// Unlike the other int fields shown, menu_id and action_in use the AddField overload
         	// that takes no width or scale arguments.
         	packer.AddField("menu_id",(sbyte)'I',MenuId);
         	packer.AddField("exchange_type",(sbyte)'S',4,ExchangeType);
         	packer.AddField("stock_code",(sbyte)'S',6,StockCode);
         	packer.AddField("stock_type",(sbyte)'S',4,StockType);
         	packer.AddField("action_in",(sbyte)'I',ActionIn);

        }

        public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
			// A null string property concatenates as empty text, so it appears here as empty
			// quotes.
			sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
			sb.Append("\"StockCode\":\"" + StockCode + "\"");
			sb.Append("\"StockType\":\"" + StockType + "\"");
			sb.Append("\"ActionIn\":\"" + ActionIn + "\"");
			sb.Append("}");
			return sb.ToString();
		}
   
    }
}
