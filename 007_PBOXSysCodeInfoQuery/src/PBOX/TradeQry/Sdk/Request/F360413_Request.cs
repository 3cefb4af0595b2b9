/*
 * Carries the input parameters of function 360413 to the messaging layer. The generic argument
 * pairs it with F360413_Response as its reply, FunctionNo names the function, InitParams writes
 * the values into a packer under their wire names, and ToString renders them as text. The setters
 * do no checks, so InitParams passes on whatever was set, including null strings.
 */
using HSUCF.Communication;
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeQry.Sdk.Response;

namespace PBOX.TradeQry.Sdk.Request
{
    public class F360413_Request : IRequest<F360413_Response>
    {
        #region 请求参数

        private int _MenuId;
        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }

        private int _BranchNo;
        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }

        private char _AuditAction;
        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }

        private string _ExchangeType;
        public string ExchangeType
        {
            get { return _ExchangeType; }
            set { _ExchangeType = value; }
        }

        private string _ArbitCode;
        public string ArbitCode
        {
            get { return _ArbitCode; }
            set { _ArbitCode = value; }
        }
        #endregion

        #region IRequest 成员

        public int FunctionNo
        {
            // This is a constant, so every instance targets function 360413 whatever its parameter
            // values.
            get { return 360413; }
        }

        public void InitParams(IT2Packer packer)
        {
            // Each call passes the wire name, a type code cast to sbyte ('I' for the int values,
            // 'C' for the char) and the value.
            packer.AddField("menu_id", (sbyte)'I', MenuId);
            packer.AddField("branch_no", (sbyte)'I', BranchNo);
            packer.AddField("audit_action", (sbyte)'C', AuditAction);
            // The 'S' string fields also pass a width: 4 for exchange_type and 30 for arbit_code.
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("arbit_code", (sbyte)'S', 30, ArbitCode);
        }

        #endregion

        #region 请求参数序列化

        public override string ToString()
        {
            // Wraps quoted name/value pairs in braces in property order. For example, MenuId 5
            // gives "MenuId":"5", and a null string property appends as an empty value.
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            builder.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
            builder.Append("\"" + "AuditAction" + "\":\"" + AuditAction.ToString() + "\"");
            builder.Append("\"" + "ExchangeType" + "\":\"" + ExchangeType + "\"");
            builder.Append("\"" + "ArbitCode" + "\":\"" + ArbitCode + "\"");
            builder.Append("}");
            return builder.ToString();
        }
        #endregion
    }
}
