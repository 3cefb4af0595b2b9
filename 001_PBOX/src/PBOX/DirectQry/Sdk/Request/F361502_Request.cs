/*
 * Holds the six inputs of function 361502, hands every one of them to the packer in InitParams,
 * and prints the same six as quoted name/value text in ToString. The properties are plain get/set
 * pairs without validation.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Response;

namespace PBOX.DirectQry.Sdk.Request
{
    
    public class F361502_Request : IRequest<F361502_Response>
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        private Int32 _menu_id;
        /// <summary>
        /// 审核动作
        /// </summary>
        private char _audit_action;
        /// <summary>
        /// 操作方式
        /// </summary>
        private Int32 _action_in;
        /// <summary>
        /// 资产特征
        /// </summary>
        private string _asset_prop;
        /// <summary>
        /// 交易单元
        /// </summary>
        private string _trade_unit;
        /// <summary>
        /// 营业部代码
        /// </summary>
        private Int32 _branch_no;

        /// <summary>
        /// 菜单ID
        /// </summary>
        public Int32 MenuId
        {
            get { return _menu_id; }
            set { _menu_id = value; }
        }
        /// <summary>
        /// 审核动作
        /// </summary>
        public char AuditAction
        {
            get { return _audit_action; }
            set { _audit_action = value; }
        }
        /// <summary>
        /// 操作方式
        /// </summary>
        public Int32 ActionIn
        {
            get { return _action_in; }
            set { _action_in = value; }
        }
        /// <summary>
        /// 资产特征
        /// </summary>
        public string AssetProp
        {
            get { return _asset_prop; }
            set { _asset_prop = value; }
        }
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit
        {
            get { return _trade_unit; }
            set { _trade_unit = value; }
        }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public Int32 BranchNo
        {
            get { return _branch_no; }
            set { _branch_no = value; }
        }

        /// <summary>
        /// 功能号
        /// </summary>
        public Int32 FunctionNo
        {
            // Constant for every instance, independent of the properties.
            get { return 361502; }
        }
        /// <summary>
        /// 初始请求参数
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Fields are added in a fixed order: menu ID, audit action, action, asset property,
            // trade unit, branch number. Integer fields take the arguments 10 and 0, while the
            // char and string fields take a single width argument instead.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            // AuditAction goes in as a 'C' field with width 1; if left unset it carries '\0'.
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
            // AssetProp is declared as a string, yet it is handed to the packer with type 'C' and
            // width 1, like the char AuditAction.
            packer.AddField("asset_prop", (sbyte)'C', 1, this.AssetProp);
            // TradeUnit goes in as an 'S' field with width 18, and an unset TradeUnit is passed
            // along as null.
            packer.AddField("trade_unit", (sbyte)'S', 18, this.TradeUnit);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
        }
        /// <summary>
        /// 输入转json
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes the same six properties in the same order as InitParams, each value quoted;
            // for example, BranchNo 8 prints as "BranchNo":"8" and a null TradeUnit as
            // "TradeUnit":"".
            System.Text.StringBuilder strRetu = new System.Text.StringBuilder();
            strRetu.Append("{");
            strRetu.Append("\"MenuId\":" + "\"" + MenuId + "\"");
            strRetu.Append("\"AuditAction\":" + "\"" + AuditAction.ToString() + "\"");
            strRetu.Append("\"ActionIn\":" + "\"" + ActionIn + "\"");
            strRetu.Append("\"AssetProp\":" + "\"" + AssetProp + "\"");
            strRetu.Append("\"TradeUnit\":" + "\"" + TradeUnit + "\"");
            strRetu.Append("\"BranchNo\":" + "\"" + BranchNo + "\"");
            strRetu.Append("}");
            return strRetu.ToString();
        }


    }
}
