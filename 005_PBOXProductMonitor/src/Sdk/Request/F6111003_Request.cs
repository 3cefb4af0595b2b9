/*
 * Represents request 6111003, typed to return F6111003_Response, carrying account, trade unit,
 * password, exchange and entrust details. InitParams copies the ten properties into a supplied
 * packer in declaration order under snake_case names. ToString renders them as quoted pairs.
 */
using System.Linq;
using System.Text;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    public class F6111003_Request : IRequest<F6111003_Response>
    {
        
        public string PtinvestAccount { get; set; }
        
        public int BranchNo { get; set; }
        
        public string TradeUnit { get; set; }
        
        public string Password { get; set; }
        
        public char PasswordType { get; set; }
        
        public char BatchFlag { get; set; }
        
        public string ExchangeType { get; set; }
        
        public int EntrustNo { get; set; }
        
        public char OrganProp { get; set; }
        
        public char EntrustType { get; set; }

        public int FunctionNo
        {
            get { return 6111003; }
        }

        public void InitParams(IT2Packer packer)
        {
            // String fields use code 'S' with their own width: 18 for account and trade unit, 15
            // for password and 4 for exchange type. Integers use 'I' with 10 and 0, and
            // single-character flags use 'C' with 1.
            packer.AddField("ptinvest_account", (sbyte)'S', 18, PtinvestAccount);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("trade_unit", (sbyte)'S', 18, TradeUnit);
            // The password is added exactly as the property holds it, because the masking in
            // ToString does not touch the packed value.
            packer.AddField("password", (sbyte)'S', 15, Password);
            packer.AddField("password_type", (sbyte)'C', 1, PasswordType);
            packer.AddField("batch_flag", (sbyte)'C', 1, BatchFlag);
            packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
            packer.AddField("entrust_no", (sbyte)'I', 10, 0, EntrustNo);
            packer.AddField("organ_prop", (sbyte)'C', 1, OrganProp);
            packer.AddField("entrust_type", (sbyte)'C', 1, EntrustType);
        }

        
        /// <summary>
        /// Renders every field as a quoted name/value pair in declaration order, with the password
        /// value masked, for display or logging.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append(("{"));
            sBuilder.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"");
            sBuilder.Append(("\"BranchNo\":\"" + BranchNo + "\""));
            sBuilder.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
            // A null or empty password is written through unchanged, and a null shows as "". Any
            // other value, whatever its length, becomes six asterisks, so both "abc123" and "x"
            // display as ******.
            sBuilder.Append("\"Password\":\"" + (string.IsNullOrEmpty(Password) ? Password : "******") + "\"");
            sBuilder.Append(("\"PasswordType\":\"" + PasswordType.ToString () + "\""));
            sBuilder.Append(("\"BatchFlag\":\"" + BatchFlag.ToString () + "\""));
            sBuilder.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            sBuilder.Append(("\"EntrustNo\":\"" + EntrustNo + "\""));
            sBuilder.Append(("\"OrganProp\":\"" + OrganProp.ToString () + "\""));
            sBuilder.Append(("\"EntrustType\":\"" + EntrustType.ToString () + "\""));
            sBuilder.Append(("}"));
            return sBuilder.ToString();
        }																	
    }
}
