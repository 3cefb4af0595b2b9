/*
 * Adds an investment account string to PtHoldDetailInfoBase. Every assignment raises a change
 * notification, even when the value is unchanged.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6109501_Info : PtHoldDetailInfoBase
    {
        private string ptinvest_account;
        public string PtinvestAccount
        {
            get { return ptinvest_account; }
            set { ptinvest_account = value; RaisePropertyChanged(() => PtinvestAccount); }
        }
    }
}
