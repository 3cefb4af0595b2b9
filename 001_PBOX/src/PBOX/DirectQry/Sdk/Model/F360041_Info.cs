/*
 * Wraps a single integer, InitDate, in an ObservableObject so that bound views hear about each
 * change as soon as the field is written.
 */
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;

namespace PBOX.DirectQry.Sdk.Model
{
    ///<summary>
    ///交易日历::下标0::F360041_Info
    ///</summary>
    public class F360041_Info : ObservableObject
    {
        // 初始化日期
        private int init_date;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public F360041_Info()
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
                // The field is written before this call, so a handler that reads InitDate back
                // gets the new value, and assigning an unchanged value still notifies.
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
    }
}
