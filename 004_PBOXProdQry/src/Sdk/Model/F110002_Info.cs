/*
 * Holds a single integer initialization date; each assignment to InitDate stores the value and
 * raises a change notification for InitDate, even when the value is unchanged.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProdQry.Sdk.Model
{
    /// <summary>
    /// 证券账号同产品账号一同返回
    /// </summary>
    public class F110002_Info : ObservableObject
    {

        #region Public Properties
        private int init_date;
        /// <summary>
        /// 初始化日期
        /// </summary>
        public int InitDate
        {
            get { return init_date; }
            set { init_date = value; RaisePropertyChanged<int>(() => InitDate); }
        }

        #endregion
    }
}
