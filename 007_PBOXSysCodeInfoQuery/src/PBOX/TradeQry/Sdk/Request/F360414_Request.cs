/*
 * Carries the input parameters of function 360414, which are the same five that F360413_Request
 * sends plus an integer FutulegNo. The generic argument pairs it with F360414_Response. FunctionNo
 * names the function, InitParams writes every property into a packer under its wire name with a
 * type code, and ToString renders the same values as text. The setters do no checks, so null
 * strings or zero values go out unchanged.
 */
using HSUCF.Communication;
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeQry.Sdk.Response;

namespace PBOX.TradeQry.Sdk.Request
{
    public class F360414_Request : IRequest<F360414_Response>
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

        private int _FutulegNo;
        public int FutulegNo
        {
            get { return _FutulegNo; }
            set { _FutulegNo = value; }
        }
        #endregion

        #region IRequest 成员

        public int FunctionNo
        {
            // This is a constant, so every instance targets function 360414 whatever its parameter
            // values.
            get { return 360414; }
        }

        public void InitParams(IT2Packer packer)
        {
            // The first five fields use the same names, type codes and string widths as in
            // F360413_Request, so both requests pack the shared parameters identically.
            packer.AddField("menu_id", (sbyte)'I', MenuId);
            packer.AddField("branch_no", (sbyte)'I', BranchNo);
            packer.AddField("audit_action", (sbyte)'C', AuditAction);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("arbit_code", (sbyte)'S', 30, ArbitCode);
            // This is the one field F360413_Request lacks; it is packed as an 'I' integer, like
            // MenuId and BranchNo.
            packer.AddField("futuleg_no", (sbyte)'I', FutulegNo);
        }

        #endregion

        #region 请求参数序列化

        public override string ToString()
        {
            // Wraps quoted name/value pairs in braces in property order, ending with FutulegNo.
            // For example, FutulegNo 2 gives "FutulegNo":"2", and a null string appends as an
            // empty value.
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append("\"" + "MenuId" + "\":\"" + MenuId + "\"");
            builder.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\"");
            builder.Append("\"" + "AuditAction" + "\":\"" + AuditAction.ToString() + "\"");
            builder.Append("\"" + "ExchangeType" + "\":\"" + ExchangeType + "\"");
            builder.Append("\"" + "ArbitCode" + "\":\"" + ArbitCode + "\"");
            builder.Append("\"" + "FutulegNo" + "\":\"" + FutulegNo + "\"");
            builder.Append("}");
            return builder.ToString();
        }
        #endregion
    }
}
