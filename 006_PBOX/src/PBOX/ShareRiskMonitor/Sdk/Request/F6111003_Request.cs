/*
 * Builds an order-cancel request. The caller fills the properties, and the request then reports
 * its function number and writes each property into a packer as a named, typed field. Through its
 * generic interface the request is tied to F6111003_Response. ToString gives readable key/value
 * text for logging and masks the password.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 功能: 撤单请求
    /// 功能号: 6111003
    /// </summary>
    public class F6111003_Request : IRequest<PBOX.ShareRiskMonitor.Sdk.Response.F6111003_Response>
    {
        ///<summary>节点米交易账号 </summary>
        public string PtinvestAccount { get; set; }

        ///<summary>柜台营业部 </summary>
        public int BranchNo { get; set; }

        ///<summary>交易单元 </summary>
        public string TradeUnit { get; set; }

        ///<summary>登录密码 </summary>
        public string Password { get; set; }

        ///<summary>登录密码类型 1 - 内 0 - 外 </summary>
        public char PasswordType { get; set; }

        ///<summary>是否批量指令 1 - 是 0 -  否 </summary>
        public char BatchFlag { get; set; }

        ///<summary>交易所类型 </summary>
        public string ExchangeType { get; set; }

        ///<summary>委托编号 </summary>
        public int EntrustNo { get; set; }

        ///<summary>机构用户属性 1 - 管营业部 2 - 自营业务</summary>
        public char OrganProp { get; set; }

        ///<summary>委托类型 1 - 普通下单 - 备用 </summary>
        public char EntrustType { get; set; }


        /// <summary>
        /// 表示功能号
        /// </summary>
        public int FunctionNo
        {
            // A fixed constant; it must stay the same as the number in the class's doc comment.
            get { return 6111003; }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="packer">接口报文打包对象</param>
        public void InitParams(IT2Packer packer)
        {
            // Each field uses a type letter and width: 'S' is a string with a maximum length, 'I'
            // is an integer of width 10 with an extra 0 argument, and 'C' is one character. Fields
            // are written in the order they are declared.
            packer.AddField("ptinvest_account", (sbyte)'S', 18, PtinvestAccount);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("trade_unit", (sbyte)'S', 18, TradeUnit);
            packer.AddField("password", (sbyte)'S', 15, Password);
            // Char properties left unset are sent as '\0'.
            packer.AddField("password_type", (sbyte)'C', 1, PasswordType);
            packer.AddField("batch_flag", (sbyte)'C', 1, BatchFlag);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("entrust_no", (sbyte)'I', 10, 0, EntrustNo);
            packer.AddField("organ_prop", (sbyte)'C', 1, OrganProp);
            packer.AddField("entrust_type", (sbyte)'C', 1, EntrustType);
        }

        /// <summary>
        /// 将对象转换为字符串表现形式
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each key and value is wrapped in quotes, and the whole text sits inside braces.
            StringBuilder result = new StringBuilder();
            result.Append("{");
            result.Append(@"""PtinvestAccount"":""" + PtinvestAccount + @"""");
            result.Append(@"""BranchNo"":""" + BranchNo + @"""");
            result.Append(@"""TradeUnit"":""" + TradeUnit + @"""");
            // A null or empty password is printed as it is, so the log shows nothing; any other
            // password is replaced by "******".
            result.Append(@"""Password"":""" + (string.IsNullOrEmpty(Password) ? Password : "******") + @"""");
            result.Append(@"""PasswordType"":""" + PasswordType.ToString() + @"""");
            result.Append(@"""BatchFlag"":""" + BatchFlag.ToString() + @"""");
            result.Append(@"""ExchangeType"":""" + ExchangeType + @"""");
            result.Append(@"""EntrustNo"":""" + EntrustNo + @"""");
            result.Append(@"""OrganProp"":""" + OrganProp.ToString() + @"""");
            result.Append(@"""EntrustType"":""" + EntrustType.ToString() + @"""");
            result.Append("}");
            return result.ToString();
        }
    }
}
