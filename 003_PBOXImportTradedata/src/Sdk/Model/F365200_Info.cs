/*
 * Holds an int error number and a string error text, with the same members as F365088_Info. Each
 * setter stores its value, then calls RaisePropertyChanged.
 */
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
    public class F365200_Info : ObservableObject
    {
        /// <summary>
        /// ErrorNo reads 0 and ErrorInfo reads null until assigned.
        /// </summary>
        private int error_no;
        public int ErrorNo
        {
            get { return error_no; }
            set
            {
                error_no = value;
                RaisePropertyChanged(() => this.ErrorNo);
            }
        }
        private string error_info;
        public string ErrorInfo
        {
            get { return error_info; }
            set
            {
                error_info = value;
                RaisePropertyChanged(() => this.ErrorInfo);
            }
        }
    }
}
