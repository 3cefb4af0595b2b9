/*
 * Plain data holder for an account's name, value and branch number, with no change notification.
 */
namespace PBOX.ShareRiskMonitor.Models.Product
{
    public class AcctInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int BranchNo { get; set; }
    }
}
