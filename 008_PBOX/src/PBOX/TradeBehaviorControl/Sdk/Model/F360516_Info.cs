/*
 * Holds one product record (account, name, status and sub-type codes, branch number) as a bindable
 * object. Each setter stores its value and then calls RaisePropertyChanged with an expression that
 * selects that property. There is no equality check, so assigning an unchanged value still raises.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.TradeBehaviorControl.Sdk.Model
{
	public class F360516_Info : ObservableObject
	{
		private string prod_account;
		public string ProdAccount
		{
			get { return prod_account; }
			set
			{
                prod_account = value;
				this.RaisePropertyChanged(() => ProdAccount);
			}
		}
        private string product_name;
		public string ProductName
		{
			get { return product_name; }
			set
			{
                product_name = value;
				this.RaisePropertyChanged(() => ProductName);
			}
		}
		private char product_status;
		public char ProductStatus
		{
			get { return product_status; }
			set
			{
                product_status = value;
				this.RaisePropertyChanged(() => ProductStatus);
			}
		}
		private char ptprod_sub_type;
		public char PtProdSubType
		{
			get { return ptprod_sub_type; }
			set
			{
                ptprod_sub_type = value;
				this.RaisePropertyChanged(() => PtProdSubType);
			}
		}
		/// <summary>
		/// BranchNo is an int here, while F368008_Info holds it as a string.
		/// </summary>
		private int branch_no;
		public int BranchNo
		{
			get { return branch_no; }
			set
			{
                branch_no = value;
				this.RaisePropertyChanged(() => BranchNo);
			}
		}
	}
}
