/*
 * Holds an int error number and a string error text. Each setter stores its value, then calls
 * RaisePropertyChanged with a lambda naming the property.
 */
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
    public class F365088_Info:ObservableObject
    {
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int error_no;
        public int ErrorNo
        {
            get { return error_no; }
            set { error_no = value;
            RaisePropertyChanged(() => this.ErrorNo);
            }
        }
        private string error_info;
        public string ErrorInfo
        {
            get { return error_info; }
            set { error_info = value;
            RaisePropertyChanged(() => this.ErrorInfo);
            }
        }
    }
}
