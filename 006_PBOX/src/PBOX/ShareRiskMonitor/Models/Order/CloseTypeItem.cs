/*
 * Plain data holder that pairs a display name with a CloseTypes value.
 */
namespace PBOX.ShareRiskMonitor.Models.Order
{
    public class CloseTypeItem
    {
        public string Name { get; set; }
        public CloseTypes CloseType { get; set; }
    }
}
