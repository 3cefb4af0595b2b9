/*
 * Gives PtEntrustInfoBase rows an investment account string. Its setter stores the value, then
 * raises a property-change notification.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6109502_Info : PtEntrustInfoBase
    {
        private string ptinvest_account;
        public string PtinvestAccount
        {
            get { return ptinvest_account; }
            set { ptinvest_account = value; RaisePropertyChanged(() => PtinvestAccount); }
        }
    }
}
