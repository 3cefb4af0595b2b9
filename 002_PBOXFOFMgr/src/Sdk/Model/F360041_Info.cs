/*
 * Holds three bindable values, two ints and one status char. Each setter stores its value and then
 * raises a change notification through ObservableObject, even when the value is unchanged. No
 * setter checks ranges.
 */
using HSUCF.Communication;
using HSUCF.WPF.Core;
using System.Runtime.CompilerServices;
using PBOX.FOFMgr.Sdk;
namespace PBOX.FOFMgr.Sdk.Model
{
    public class F360041_Info : ObservableObject
    {
        /// <summary>
        /// Stored as a bare int with no format check, so whatever encoding the caller uses passes
        /// through unchanged; an unset value reads as 0.
        /// </summary>
        private int init_date;
        /// <summary>
        /// 交易日期
        /// </summary>
        public int InitDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return init_date;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                init_date = value;
               RaisePropertyChanged(() => InitDate);
            } 
        }
 
        private int ds_date;
        /// <summary>
        /// 估值日期
        /// </summary>
        public int DsDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ds_date;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                ds_date = value;
                RaisePropertyChanged(() => DsDate);
            } 
        }
 
        /// <summary>
        /// A single char; nothing restricts it to the codes listed above, and an unset value reads
        /// as '\0', which matches none of them.
        /// </summary>
        private char exchange_status;
        /// <summary>
        /// 节假日状态
        /// 0：非节假日
        /// 1：元旦
        /// 2：春节
        /// 3：清明
        /// 4：劳动节
        /// 5：端午
        /// 6：中秋
        /// 7：国庆
        /// 8：周六日
        /// </summary>
        public char ExchangeStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return exchange_status;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                exchange_status = value;
               RaisePropertyChanged(() => ExchangeStatus);
            } 
        }
    }
}
