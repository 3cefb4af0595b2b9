/*
 * Carries the parameters of a request for function number 112020 and writes them into an
 * IT2Packer. A caller sets the five properties, then InitParams adds them as named fields in a
 * fixed order, declaring each of the three string fields with width 4. FunctionNo does not depend
 * on any property. ToString renders the same values as brace-wrapped, quoted name/value text for
 * display.
 */
using PBOX.SysCodeInfoQuery.Sdk.Response;
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// 功能：SDK接口——A股新股信息查询-按股票类型
    /// </summary>
    public class F112020_Request : IRequest<F112020_Response>
    {
        /// <summary>
        /// 指令生成 菜单ID
        /// </summary>
        public int MenuId { get; set; }
        /// <summary>
        /// 交易所类型
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 证券类型标志分析
        /// </summary>
        public char StockTypeAss { get; set; }
        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType { get; set; }
        /// <summary>
        /// 证券子类别
        /// </summary>
        public string SubStockType { get; set; }
        
        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo{
              // Returns a constant, so every instance reports the same function number whatever
              // its property values.
              get { return 112020; }  
        }

        /// <summary>
        /// 初始化组包器
        /// </summary>
        /// <param name="packer"></param>
        public void InitParams(IT2Packer packer)
        {
            // Each field's type code is passed as an sbyte: 'I' for the integer menu id, 'S' plus
            // width 4 for strings, and 'C' for the single-character flag.
            packer.AddField("menu_id", (sbyte)'I', this.MenuId); 
            packer.AddField("exchange_type", (sbyte)'S',4, this.ExchangeType); 
            packer.AddField("stock_type_ass", (sbyte)'C', this.StockTypeAss); 
            packer.AddField("stock_type", (sbyte)'S',4, this.StockType); 
            packer.AddField("sub_stock_type", (sbyte)'S',4, this.SubStockType); 
         }

         /// <summary>
         /// Every value is wrapped in quotes, including the integer MenuId. A null string property
         /// appears as empty quotes, because concatenating null in C# yields an empty string.
         /// </summary>
         public override string ToString()
         {
             StringBuilder requestJSON = new StringBuilder();
             requestJSON.Append("{");  
             requestJSON.Append("\"MenuId\":\"" + this.MenuId + "\"");
             requestJSON.Append("\"ExchangeType\":\"" + this.ExchangeType + "\"");
             requestJSON.Append("\"StockTypeAss\":\"" + this.StockTypeAss.ToString() + "\"");
             requestJSON.Append("\"StockType\":\"" + this.StockType + "\"");
             requestJSON.Append("\"SubStockType\":\"" + this.SubStockType + "\"");
             requestJSON.Append("}");
             return requestJSON.ToString();
         }
    }
}
