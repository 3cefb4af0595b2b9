/*
 * Holds one integer, InitDate, on an ObservableObject so that each assignment is followed by a
 * change notification that bound views can react to.
 */
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.DirectQry.Sdk.Model
{
    ///<summary>
    ///交易日历::下标0::F110002_Info
    ///</summary>
    public class F110002_Info : ObservableObject
    {
        // 初始化日期
        private int init_date;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public F110002_Info()
        {
        }

        public int InitDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.init_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.init_date = value;
                // No equality check comes first, so assigning the value it already holds still
                // raises a notification.
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
    }
}
