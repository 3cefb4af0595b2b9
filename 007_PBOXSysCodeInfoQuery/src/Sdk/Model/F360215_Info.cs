/*
 * Holds one record of per-security values as properties a view can bind to: identifiers, dates,
 * ratios, share amounts, fair-price data, status text and a remark. Each property wraps a private
 * field. Its setter stores the value and then calls RaisePropertyChanged from the ObservableObject
 * base, passing a lambda that names the property. No setter validates, converts or compares
 * anything, so each assignment is kept exactly as given and is always followed by a notification.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F360215_Info : ObservableObject
    {
        /// <summary>
        /// Until a setter runs, the fields hold their type defaults: 0 for the ints, 0.0 for the
        /// doubles and null for the strings. Reading an unfilled record returns those values
        /// instead of throwing.
        /// </summary>
        private int stock_number;
        /// <summary>
        /// Dates are plain ints with no range or ordering check, so an EndDate earlier than
        /// InitDate is stored as readily as any other value.
        /// </summary>
        private int init_date;
        private int end_date;
        private int modify_date;
        private string exchange_type;
        private string stock_code;
        private string stock_name;
        /// <summary>
        /// Ratios, amounts and prices are unbounded doubles; negative values, NaN and infinities
        /// are stored and notified like any other value.
        /// </summary>
        private double assure_ratio;
        private double assure_std_ratio;
        private double circulate_amount;
        private double capital_amount;
        private double upper_assure_hold_amount;
        private double fair_price;
        /// <summary>
        /// FairPriceFlag and AssureStatus are free strings; this class limits neither to a set of
        /// codes.
        /// </summary>
        private string fair_price_flag;
        private double fair_ratio;
        private string assure_status;
        private string remark;

        /// <summary>
        /// 证券编号
        /// </summary>
        public int StockNumber
        {
            get { return stock_number; }
            set
            {
                // The field is written before the notification, so a handler that reads
                // StockNumber in response already sees the new value. Every setter below keeps
                // this order.
                stock_number = value;
                // Naming the property through a lambda instead of a string literal keeps the
                // notified name in step if StockNumber is renamed. With no equality check,
                // assigning the value it already holds still raises the notification.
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
        /// 终止日期
        /// </summary>
        public int EndDate
        {
            get { return end_date; }
            set
            {
                end_date = value;
                // Changing EndDate notifies only EndDate; nothing recomputes or re-announces
                // InitDate or ModifyDate with it.
                RaisePropertyChanged(() => EndDate);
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
        /// 折算比例
        /// </summary>
        public double AssureRatio
        {
            get { return assure_ratio; }
            set
            {
                assure_ratio = value;
                RaisePropertyChanged(() => AssureRatio);
            }
        }

        /// <summary>
        /// 标准券折算比例
        /// </summary>
        public double AssureStdRatio
        {
            get { return assure_std_ratio; }
            set
            {
                assure_std_ratio = value;
                RaisePropertyChanged(() => AssureStdRatio);
            }
        }

        /// <summary>
        /// 流通股本
        /// </summary>
        public double CirculateAmount
        {
            get { return circulate_amount; }
            set
            {
                circulate_amount = value;
                RaisePropertyChanged(() => CirculateAmount);
            }
        }

        /// <summary>
        /// 总股本
        /// </summary>
        public double CapitalAmount
        {
            get { return capital_amount; }
            set
            {
                capital_amount = value;
                RaisePropertyChanged(() => CapitalAmount);
            }
        }

        /// <summary>
        /// 折算持仓上限
        /// </summary>
        public double UpperAssureHoldAmount
        {
            get { return upper_assure_hold_amount; }
            set
            {
                upper_assure_hold_amount = value;
                RaisePropertyChanged(() => UpperAssureHoldAmount);
            }
        }

        /// <summary>
        /// 公允价格
        /// </summary>
        public double FairPrice
        {
            get { return fair_price; }
            set
            {
                fair_price = value;
                RaisePropertyChanged(() => FairPrice);
            }
        }

        /// <summary>
        /// 公允价格状态
        /// </summary>
        public string FairPriceFlag
        {
            get { return fair_price_flag; }
            set
            {
                fair_price_flag = value;
                RaisePropertyChanged(() => FairPriceFlag);
            }
        }

        /// <summary>
        /// 公允价占股票收盘价比重
        /// </summary>
        public double FairRatio
        {
            get { return fair_ratio; }
            set
            {
                fair_ratio = value;
                RaisePropertyChanged(() => FairRatio);
            }
        }

        /// <summary>
        /// 品种状态
        /// </summary>
        public string AssureStatus
        {
            get { return assure_status; }
            set
            {
                assure_status = value;
                RaisePropertyChanged(() => AssureStatus);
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
                // Remark takes null or text of any length unchanged.
                RaisePropertyChanged(() => Remark);
            }
        }
    }
}
