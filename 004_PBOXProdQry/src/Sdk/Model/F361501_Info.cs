/*
 * Holds one record of three values, a text account, a text name and an integer branch number, as
 * observable properties. Each setter stores its value and then raises a change notice naming that
 * property, even when the new value equals the old one.
 */
namespace PBOX.ProdQry.Sdk.Model
{
    using HSUCF.WPF.Core;

    public class F361501_Info : ObservableObject
    {
        private string prod_account;
        private string prod_name;
        private int branch_no;

        public string ProdAccount
        {
            get { return this.prod_account; }
            set
            {
                this.prod_account = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }

        public string ProdName
        {
            get { return this.prod_name; }
            set
            {
                this.prod_name = value;
                this.RaisePropertyChanged(() => this.ProdName);
            }
        }

        public int BranchNo
        {
            get { return this.branch_no; }
            set
            {
                this.branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }
    }
}
