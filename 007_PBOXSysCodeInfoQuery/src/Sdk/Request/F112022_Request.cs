/*
 * Carries the parameters of a coding-rule update as settable properties and sends them under
 * function 112022. It has the same field set, packing layout and text rendering as
 * F112021_Request; only the function number and the response type differ. A caller sets the
 * properties, then InitParams writes them into an IT2Packer in declaration order. ToString
 * produces a quoted name/value rendering of the same values.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;using PBOX.SysCodeInfoQuery.Sdk.Response;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// 112022编码规则更新
    ///<para>文件ID：1120221</para>
    ///<para>功能描述：编码规则更新</para>
    /// </summary>		
    public class F112022_Request : IRequest<F112022_Response>
    {

        /// <summary>
        /// 获取或设置 菜单号
        /// </summary>
        public int MenuId
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 业务类型
        /// </summary>
        public char AuditAction
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 父业务ID
        /// </summary>
        public int ActionIn
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 作业方式
        /// </summary>
        public string ExchangeType
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 型号
        /// </summary>
        public string ModelCode
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 入库方式
        /// </summary>
        public string StockType
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 出入库结算类型
        /// </summary>
        public char StockTypeAss
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 前缀
        /// </summary>
        public string Prefix
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 计数方向
        /// </summary>
        public char CountDirection
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 起始位
        /// </summary>
        public int StartPostion
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 名称前缀
        /// </summary>
        public string NamePrefix
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 相关型号
        /// </summary>
        public string RelativeModel
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 可修改
        /// </summary>
        public char Modifiable
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 备注
        /// </summary>
        public string OpRemark
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 子库存类型
        /// </summary>
        public string SubStockType
        {
            get;
            set;
        }
        /// <summary>
        /// Constant function number, independent of the property values; it is the only
        /// packing-related difference from the query request in F112021_Request.
        /// </summary>
        public int FunctionNo
        {
            get { return 112022; }
        }
		
        #region IRequest 成员
		/// <summary>
        /// 参数初始化
        /// </summary>
        /// <param name="packer">封包</param>
        public void InitParams(IT2Packer packer)
        {
                    // Writes the fifteen fields in declaration order, each with a wire name, a
                    // type code ('I', 'C' or 'S'), a width and the value. The integer fields carry
                    // an additional 0 argument that the char and string calls do not have.
                    packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            
                    // An AuditAction that was never assigned is still packed, carrying the char
                    // default '\0'.
                    packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            
                    packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            
                    // Null string properties are passed through as null. Widths are set per field:
                    // exchange, stock and sub-stock types and the name prefix use 4, model codes
                    // use 6 and the prefix uses 8.
                    packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
            
                    packer.AddField("model_code", (sbyte)'S', 6, this.ModelCode);
            
                    packer.AddField("stock_type", (sbyte)'S', 4, this.StockType);
            
                    packer.AddField("stock_type_ass", (sbyte)'C', 1, this.StockTypeAss);
            
                    packer.AddField("prefix", (sbyte)'S', 8, this.Prefix);
            
                    packer.AddField("count_direction", (sbyte)'C', 1, this.CountDirection);
            
                    // Although StartPostion is an int, its field width here is 3, unlike the width
                    // 10 given to MenuId and ActionIn.
                    packer.AddField("start_postion", (sbyte)'I', 3, 0, this.StartPostion);
            
                    packer.AddField("name_prefix", (sbyte)'S', 4, this.NamePrefix);
            
                    packer.AddField("relative_model", (sbyte)'S', 6, this.RelativeModel);
            
                    packer.AddField("modifiable", (sbyte)'C', 1, this.Modifiable);
            
                    // The remark field allows width 2000, the largest in the request.
                    packer.AddField("op_remark", (sbyte)'S', 2000, this.OpRemark);
            
                    packer.AddField("sub_stock_type", (sbyte)'S', 4, this.SubStockType);
                  
        }

        /// <summary>
        /// 将对象转换为字符串表达方式
        /// </summary>
        /// <returns>对象的字符串表达方式</returns>
        public override string ToString()
        {
            // Appends a quoted pair per property inside braces, in packing order, and quotes
            // numbers as well as text; for example, ActionIn 12 gives "ActionIn":"12".
            StringBuilder sb = new StringBuilder();  
            sb.Append("{"); 
             
              
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"");    
            // Each char is converted with ToString before concatenation, so an unassigned one
            // shows as '\0' between the quotes.
            sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");    
            sb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");    
            // Concatenating a null string yields empty text, giving "ExchangeType":"" when that
            // property is unset.
            sb.Append("\"ExchangeType\":\"" + this.ExchangeType + "\"");    
            sb.Append("\"ModelCode\":\"" + this.ModelCode + "\"");    
            sb.Append("\"StockType\":\"" + this.StockType + "\"");    
            sb.Append("\"StockTypeAss\":\"" + this.StockTypeAss.ToString() + "\"");    
            sb.Append("\"Prefix\":\"" + this.Prefix + "\"");    
            sb.Append("\"CountDirection\":\"" + this.CountDirection.ToString() + "\"");    
            sb.Append("\"StartPostion\":\"" + this.StartPostion + "\"");    
            sb.Append("\"NamePrefix\":\"" + this.NamePrefix + "\"");    
            sb.Append("\"RelativeModel\":\"" + this.RelativeModel + "\"");    
            sb.Append("\"Modifiable\":\"" + this.Modifiable.ToString() + "\"");    
            sb.Append("\"OpRemark\":\"" + this.OpRemark + "\"");    
            sb.Append("\"SubStockType\":\"" + this.SubStockType + "\"");                 
            
            sb.Append("}");
            return sb.ToString();
        }
        #endregion
    }
}
