/*
 * Holds one net value together with an integer date, as bindable properties whose setters store
 * the value and then raise a change notification. Nothing here checks or converts the date.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Models
{
    public class ProductNetValue : ObservableObject
    {
        private int init_date;
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                base.RaisePropertyChanged<int>(() => InitDate);
            }
        }
        
        private double net_value;
        public double NetValue
        {
            get { return net_value; }
            set
            {
                net_value = value;
                base.RaisePropertyChanged<double>(() => NetValue);
            }
        }
    }
}
