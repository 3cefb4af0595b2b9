/*
 * Pairs a display Name with a CloseTypes value; both are plain fields that raise no change
 * notification.
 */
namespace PBOX.ProductMonitor.Models.Order
{
    public class CloseTypeItem
    {
        private string _name;
        private CloseTypes _closeType;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public CloseTypes CloseType
        {
            get { return _closeType; }
            set { _closeType = value; }
        }
    }
}
