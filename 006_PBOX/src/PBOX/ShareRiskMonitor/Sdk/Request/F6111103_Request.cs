/*
 * Carries the parameters of request 6111103, packs all ten of them into a T2 packer and produces a
 * quoted name/value text form. Callers set the properties, including the password and its type,
 * before InitParams reads them in a fixed order. The text form prints every value except Password,
 * which it replaces with a fixed mask.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{    
    public class F6111103_Request : IRequest<PBOX.ShareRiskMonitor.Sdk.Response.F6111103_Response>
    {
    	   public string PtinvestAccount{get; set;}
    	   public int BranchNo{get; set;}
    	   public string TradeUnit{get; set;}
    	   public string Password{get; set;}
    	   public char PasswordType{get; set;}
    	   public char BatchFlag{get; set;}
    	   public string ExchangeType{get; set;}
    	   public int EntrustNo{get; set;}
    	   public char OrganProp{get; set;}
    	   public char EntrustType{get; set;}
		/// <summary>
		/// UI功能号：6111103
		/// 功能描述：同一产品下相同证券下的成交撤消
		/// </summary>
		public int FunctionNo { get { return 6111103;} }

        public void InitParams(IT2Packer packer)
        {
         	// ptinvest_account and trade_unit both use width 18, password uses width 15 and
         	// exchange_type width 4. The five char fields each use width 1.
         	packer.AddField("ptinvest_account",(sbyte)'S',18,PtinvestAccount);
         	packer.AddField("branch_no",(sbyte)'I',10,0,BranchNo);
         	packer.AddField("trade_unit",(sbyte)'S',18,TradeUnit);
         	packer.AddField("password",(sbyte)'S',15,Password);
         	packer.AddField("password_type",(sbyte)'C',1,PasswordType);
         	packer.AddField("batch_flag",(sbyte)'C',1,BatchFlag);
         	packer.AddField("exchange_type",(sbyte)'S',4,ExchangeType);
         	packer.AddField("entrust_no",(sbyte)'I',10,0,EntrustNo);
         	packer.AddField("organ_prop",(sbyte)'C',1,OrganProp);
         	packer.AddField("entrust_type",(sbyte)'C',1,EntrustType);

        }

        public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			sb.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"");
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
			sb.Append("\"TradeUnit\":\"" + TradeUnit + "\"");
			// The real Password value is never concatenated here, so the ToString output holds
			// only the six-asterisk mask, whatever the password is.
			sb.Append("\"Password\":\"" + "******" + "\"");
			sb.Append("\"PasswordType\":\"" + PasswordType.ToString() + "\"");
			sb.Append("\"BatchFlag\":\"" + BatchFlag.ToString() + "\"");
			sb.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
			sb.Append("\"EntrustNo\":\"" + EntrustNo + "\"");
			sb.Append("\"OrganProp\":\"" + OrganProp.ToString() + "\"");
			sb.Append("\"EntrustType\":\"" + EntrustType.ToString() + "\"");
			sb.Append("}");
			return sb.ToString();
		}
   
    }
}
