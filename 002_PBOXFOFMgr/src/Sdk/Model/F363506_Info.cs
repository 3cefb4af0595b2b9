/*
 * Wraps a single serial number string as a bindable model whose setter notifies listeners.
 */
using System.Linq.Expressions;
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    public class F363506_Info : ObservableObject
    {
        string curr_serial_no;// Text(串行号)
        public string CurrSerialNo
        {
            get { return curr_serial_no; }
            set
            {
                curr_serial_no = value;
                // The notification is raised after the field is updated.
                RaisePropertyChanged<string>(() => CurrSerialNo);
            }
        }

    }
}
