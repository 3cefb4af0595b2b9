/*
 * Holds a SerialNo integer; the setter saves the value first and then calls RaisePropertyChanged
 * for SerialNo, every time it is assigned.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    #region 整数

    public class F112022_Info : ObservableObject
    {
        private int serial_no;

        public int SerialNo
        {
            get { return this.serial_no; }
            set 
            {
                serial_no = value;
                RaisePropertyChanged(() => SerialNo);
            }
        }
    }
    #endregion 整数

}
