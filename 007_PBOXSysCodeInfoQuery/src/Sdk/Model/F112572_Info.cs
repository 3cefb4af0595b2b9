/*
 * Holds one row of asset account security type system data as settable properties, each kept in a
 * private field and reported through RaisePropertyChanged from ObservableObject on every
 * assignment. Values are stored as given, with no checks.
 */
#region

using System.Linq.Expressions;
using HSUCF.WPF.Core;

#endregion

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// 资产账户证券类型系统信息对象
    /// </summary>
    public class F112572_Info : ObservableObject
    {
        /// <summary>
        /// Starts at 0 and has no range check, so any int, including a negative one, is stored.
        /// </summary>
        private int row_count;

        /// <summary>
        /// 股推报表行数
        /// </summary>
        public int RowCount
        {
            get { return row_count; }
            set
            {
                row_count = value;
                RaisePropertyChanged(() => RowCount);
            }
        }

        private string exchange_type;

        /// <summary>
        /// 交易所类型
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// Null until assigned, and stored with no format or length check.
        /// </summary>
        private string stock_code;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private string position_str;

        /// <summary>
        /// 持仓属性
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                // Raised even when the new string equals the old one, since the setter does no
                // comparison first.
                RaisePropertyChanged(() => PositionStr);
            }
        }
    }
}
