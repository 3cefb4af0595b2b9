/*
 * Holds one record with shared identifiers and dates, plus paired Fin- and Slo-prefixed end dates,
 * ratios, standard ratios and statuses, along with a lack flag, a modify date and a remark. Every
 * property is a private field with a setter that stores the value and then calls
 * RaisePropertyChanged with a lambda naming that property. Nothing is validated, and nothing is
 * cross-checked between the Fin and Slo sides.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F360216_Info : ObservableObject
    {
        private int stock_number;
        private int init_date;
        /// <summary>
        /// The two end dates are separate ints: either can be set without the other, and neither is
        /// compared with InitDate.
        /// </summary>
        private int fin_end_date;
        private int slo_end_date;
        private string exchange_type;
        private string stock_code;
        private string stock_name;
        /// <summary>
        /// Each Fin ratio, standard ratio and status has a Slo counterpart. The pairs are stored
        /// independently, and a change to one raises a notification for that property alone.
        /// </summary>
        private double fin_ratio;
        private double fin_std_ratio;
        private string fin_status;
        private double slo_ratio;
        private double slo_std_ratio;
        private string slo_status;
        /// <summary>
        /// SloLackFlag stays a string; nothing here parses it into a bool, so any text the caller
        /// assigns is kept.
        /// </summary>
        private string slo_lack_flag;
        /// <summary>
        /// The ModifyDate field sits after the Slo fields but behaves like every other int here: it
        /// is 0 until set and gets no format check.
        /// </summary>
        private int modify_date;
        private string remark;

        /// <summary>
        /// 证券编号
        /// </summary>
        public int StockNumber
        {
            get { return stock_number; }
            set
            {
                // Storing before notifying means a handler that reads StockNumber sees the new
                // value; the same order holds in every setter of this class.
                stock_number = value;
                // There is no equality check, so assigning an equal value still calls
                // RaisePropertyChanged.
                RaisePropertyChanged(() => StockNumber);
            }
        }

        /// <summary>
        /// 初始日期
        /// </summary>
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => InitDate);
            }
        }

        /// <summary>
        /// 融资终止日期
        /// </summary>
        public int FinEndDate
        {
            get { return fin_end_date; }
            set
            {
                fin_end_date = value;
                RaisePropertyChanged(() => FinEndDate);
            }
        }

        /// <summary>
        /// 融券终止日期
        /// </summary>
        public int SloEndDate
        {
            get { return slo_end_date; }
            set
            {
                slo_end_date = value;
                RaisePropertyChanged(() => SloEndDate);
            }
        }

        /// <summary>
        /// 市场代码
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
        /// 品种代码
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

        /// <summary>
        /// 品种名称
        /// </summary>
        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        /// <summary>
        /// 融资首期金额比例
        /// </summary>
        public double FinRatio
        {
            get { return fin_ratio; }
            set
            {
                fin_ratio = value;
                RaisePropertyChanged(() => FinRatio);
            }
        }

        /// <summary>
        /// 融资首期标准券比例
        /// </summary>
        public double FinStdRatio
        {
            get { return fin_std_ratio; }
            set
            {
                fin_std_ratio = value;
                RaisePropertyChanged(() => FinStdRatio);
            }
        }

        /// <summary>
        /// 融资标的证券交易状态
        /// </summary>
        public string FinStatus
        {
            get { return fin_status; }
            set
            {
                fin_status = value;
                RaisePropertyChanged(() => FinStatus);
            }
        }

        /// <summary>
        /// 融券首期金额比例
        /// </summary>
        public double SloRatio
        {
            get { return slo_ratio; }
            set
            {
                slo_ratio = value;
                RaisePropertyChanged(() => SloRatio);
            }
        }

        /// <summary>
        /// 融券首期标准券比例
        /// </summary>
        public double SloStdRatio
        {
            get { return slo_std_ratio; }
            set
            {
                slo_std_ratio = value;
                RaisePropertyChanged(() => SloStdRatio);
            }
        }

        /// <summary>
        /// 融券标的证券交易状态
        /// </summary>
        public string SloStatus
        {
            get { return slo_status; }
            set
            {
                slo_status = value;
                RaisePropertyChanged(() => SloStatus);
            }
        }

        /// <summary>
        /// 融券保证金不足是否强平
        /// </summary>
        public string SloLackFlag
        {
            get { return slo_lack_flag; }
            set
            {
                slo_lack_flag = value;
                RaisePropertyChanged(() => SloLackFlag);
            }
        }

        /// <summary>
        /// 最近修改日期
        /// </summary>
        public int ModifyDate
        {
            get { return modify_date; }
            set
            {
                modify_date = value;
                RaisePropertyChanged(() => ModifyDate);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
                // Null or empty text is stored and notified like any other value.
                RaisePropertyChanged(() => Remark);
            }
        }
    }
}
