/*
 * Holds one daily order row as four integer properties over private fields. Each setter stores the
 * value, then calls the ObservableObject base's RaisePropertyChanged with an expression selecting
 * that property.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 每日委托表
    /// </summary>
    public class F6111008_Info : ObservableObject
    {
        private int init_date;
        private int entrust_no;
        private int batch_no;
        private int entrust_time;

        /// <summary>
        /// 交易日期
        /// </summary>
        public int InitDate
        {
            get { return init_date; }
            // The field is assigned first, so a reader responding to the call sees the new value.
            // The call runs on every set, even when the value is unchanged.
            set { init_date = value; RaisePropertyChanged(()=>InitDate); }
        }

        /// <summary>
        /// 委托号
        /// </summary>
        public int EntrustNo
        {
            get { return entrust_no; }
            set { entrust_no = value; RaisePropertyChanged(()=>EntrustNo); }
        }

        /// <summary>
        /// 批号
        /// </summary>
        public int BatchNo
        {
            get { return batch_no; }
            set { batch_no = value; RaisePropertyChanged(()=>BatchNo); }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        public int EntrustTime
        {
            get { return entrust_time; }
            set { entrust_time = value; RaisePropertyChanged(()=>EntrustTime); }
        }
    }
}
