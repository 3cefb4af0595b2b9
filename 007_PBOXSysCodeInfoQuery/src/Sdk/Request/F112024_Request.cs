/*
 * Request for function 112024 with five inputs. InitParams packs menu_id, exchange_type,
 * stock_type_ass, stock_type and model_code into the IT2Packer in that order. ToString echoes the
 * same five properties as quoted name and value pairs.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    using System.Text;
    using HSUCF.Communication;
    using HSUF.Wpf.Core.Sdk;
    using PBOX.SysCodeInfoQuery.Sdk.Response;
    /// <summary>
    /// 新增代码前缀维护查询_功能号:112024
    /// </summary>
    public class F112024_Request : IRequest<F112024_Response>
    {
        /// <summary> 菜单ID </summary>
        public int MenuId { get; set; }
        /// <summary> 交易类型 </summary>
        public string ExchangeType { get; set; }
        /// <summary> 股票类型特殊标记 </summary>
        public char StockTypeAss { get; set; }
        /// <summary> 股票类型 </summary>
        public string StockType { get; set; }
        /// <summary> 模型代码 </summary>
        public string ModelCode { get; set; }
        /// <summary> 功能号 </summary>
        public int FunctionNo { get { return 112024; } }
        /// <summary>
        /// 初始化功能号参数列表
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // stock_type_ass is packed before stock_type here, matching the property declarations
            // rather than the order F112023 uses. The type codes and lengths match F112023 for the
            // same field names.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("stock_type_ass", (sbyte)'C', 1, StockTypeAss);
            packer.AddField("stock_type", (sbyte)'S', 4, StockType);
            packer.AddField("model_code", (sbyte)'S', 6, ModelCode);
        }
        /// <summary>
        /// Int and char values use their default string form, and a null string shows as empty
        /// quotes. For example, MenuId 4 gives "MenuId":"4".
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append("{");
            str.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            str.Append("\"" + "ExchangeType" + "\":\"" + ExchangeType + "\"");
            str.Append("\"" + "StockTypeAss" + "\":\"" + StockTypeAss.ToString() + "\"");
            str.Append("\"" + "StockType" + "\":\"" + StockType + "\"");
            str.Append("\"" + "ModelCode" + "\":\"" + ModelCode + "\"");
            str.Append("}");
            return str.ToString();
        }
    }
}
