/*
 * Describes one call of function 112023. The public properties hold the inputs and FunctionNo
 * fixes the function number. InitParams copies the inputs into an IT2Packer as named, typed
 * fields, and the IRequest<F112023_Response> interface ties this request to its response type.
 * ToString renders the same properties as text. The field names, type codes and lengths written in
 * InitParams, not the property names, set the packed layout.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    using System.Text;
    using HSUCF.Communication;
    using HSUF.Wpf.Core.Sdk;
    using PBOX.SysCodeInfoQuery.Sdk.Response;
    /// <summary>
    /// 新增代码申请_功能号:112023
    /// </summary>
    public class F112023_Request : IRequest<F112023_Response>
    {
        /// <summary> 菜单ID </summary>
        public int MenuId { get; set; }
        /// <summary> 审核或反审核标识 </summary>
        public char AuditAction { get; set; }
        /// <summary> 操作类型 </summary>
        public int ActionIn { get; set; }
        /// <summary> 交易类型 </summary>
        public string ExchangeType { get; set; }
        /// <summary> 模型代码 </summary>
        public string ModelCode { get; set; }
        /// <summary> 股票类型 </summary>
        public string StockType { get; set; }
        /// <summary> 股票类型特殊标记 </summary>
        public char StockTypeAss { get; set; }
        /// <summary> 前缀 </summary>
        public string Prefix { get; set; }
        /// <summary> 字段值累进标识 </summary>
        public char CountDirection { get; set; }
        /// <summary> 值累进起始点 </summary>
        public int StartPostion { get; set; }
        /// <summary> 名称前缀 </summary>
        public string NamePrefix { get; set; }
        /// <summary> 关联模型代码 </summary>
        public string RelativeModel { get; set; }
        /// <summary> 是否参与修订 </summary>
        public char Modifiable { get; set; }
        /// <summary> 操作意见 </summary>
        public string OpRemark { get; set; }
        /// <summary> 功能号 </summary>
        public int FunctionNo { get { return 112023; } }
        /// <summary>
        /// 初始化功能号参数列表
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Each call names a field, gives a type code and a length: 'I' for the int properties,
            // 'C' for the char ones and 'S' for the strings. Int fields also pass a 0 before the
            // value. All fourteen properties are packed, in the order they are declared.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            // Char fields such as audit_action have length 1, so each carries exactly one
            // character. A char left unset is packed as '\0'.
            packer.AddField("audit_action", (sbyte)'C', 1, AuditAction);
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
            // exchange_type, model_code and stock_type use lengths 4, 6 and 4. F112024 uses the
            // same lengths for these field names, so values that fit one request fit the other.
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("model_code", (sbyte)'S', 6, ModelCode);
            packer.AddField("stock_type", (sbyte)'S', 4, StockType);
            packer.AddField("stock_type_ass", (sbyte)'C', 1, StockTypeAss);
            packer.AddField("prefix", (sbyte)'S', 8, Prefix);
            packer.AddField("count_direction", (sbyte)'C', 1, CountDirection);
            // start_postion is packed with length 3, while the other int fields here use 10. The
            // field name keeps the same spelling as the property.
            packer.AddField("start_postion", (sbyte)'I', 3, 0, StartPostion);
            packer.AddField("name_prefix", (sbyte)'S', 4, NamePrefix);
            packer.AddField("relative_model", (sbyte)'S', 6, RelativeModel);
            packer.AddField("modifiable", (sbyte)'C', 1, Modifiable);
            // op_remark has the largest length in this request, 2000, and takes the free-text
            // remark.
            packer.AddField("op_remark", (sbyte)'S', 2000, OpRemark);
        }
        /// <summary>
        /// Builds the text by appending one "Name":"value" entry per property between braces, in
        /// the same order as InitParams.
        /// </summary>
        public override string ToString()
        {
            // Concatenating a null string gives empty text, so an unset ExchangeType appears as
            // "ExchangeType":"". An int such as MenuId 5 appears as "MenuId":"5".
            StringBuilder str = new StringBuilder();
            str.Append("{");
            str.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            // Char properties go through ToString(), so a default char contributes the '\0'
            // character between the quotes.
            str.Append("\"" + "AuditAction" + "\":\"" + AuditAction.ToString() + "\"");
            str.Append("\"" + "ActionIn" + "\":\"" + ActionIn + "\"");
            str.Append("\"" + "ExchangeType" + "\":\"" + ExchangeType + "\"");
            str.Append("\"" + "ModelCode" + "\":\"" + ModelCode + "\"");
            str.Append("\"" + "StockType" + "\":\"" + StockType + "\"");
            str.Append("\"" + "StockTypeAss" + "\":\"" + StockTypeAss.ToString() + "\"");
            str.Append("\"" + "Prefix" + "\":\"" + Prefix + "\"");
            str.Append("\"" + "CountDirection" + "\":\"" + CountDirection.ToString() + "\"");
            str.Append("\"" + "StartPostion" + "\":\"" + StartPostion + "\"");
            str.Append("\"" + "NamePrefix" + "\":\"" + NamePrefix + "\"");
            str.Append("\"" + "RelativeModel" + "\":\"" + RelativeModel + "\"");
            str.Append("\"" + "Modifiable" + "\":\"" + Modifiable.ToString() + "\"");
            str.Append("\"" + "OpRemark" + "\":\"" + OpRemark + "\"");
            str.Append("}");
            return str.ToString();
        }
    }
}
