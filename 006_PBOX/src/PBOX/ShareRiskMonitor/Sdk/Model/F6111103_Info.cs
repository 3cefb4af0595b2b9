/*
 * Describes one order from the current day's order query as an observable object. Each setter
 * stores its value and then raises a change notification for that property, with no check for an
 * unchanged value. Through this using directive, the base ObservableObject comes from
 * HSUF.Wpf.Core.Sdk.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 功能: 当日委托查询响应
    /// 功能号: 6111103
    /// </summary>
    public class F6111103_Info : ObservableObject
    {
        private int init_date;
        ///<summary>委托日期 - Extract - item.init_date</summary>
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => InitDate);
            }
        }

        private int entrust_no;
        ///<summary>委托编号 - Extract - item.entrust_no</summary>
        public int EntrustNo
        {
            get { return entrust_no; }
            set
            {
                entrust_no = value;
                RaisePropertyChanged(() => EntrustNo);
            }
        }

        /// <summary>
        /// This holds a second order number beside EntrustNo. It is an int, so it reads 0 when no
        /// value was assigned.
        /// </summary>
        private int entrust_no_old;
        ///<summary>原委托编号 - Extract - item.entrust_no_old</summary>
        public int EntrustNoOld
        {
            get { return entrust_no_old; }
            set
            {
                entrust_no_old = value;
                RaisePropertyChanged(() => EntrustNoOld);
            }
        }

        private string exchange_type;
        ///<summary>交易所类型 - Extract - item.exchange_type</summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string stock_code;
        ///<summary>证券代码 - Extract - item.stock_code</summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private string money_type;
        ///<summary>货币类别 - Extract - item.money_type</summary>
        public string MoneyType
        {
            get { return money_type; }
            set
            {
                money_type = value;
                RaisePropertyChanged(() => MoneyType);
            }
        }

        /// <summary>
        /// The status is a char because the listed codes include letters such as 'A', 'B', 'C' and
        /// 'E' as well as digits. An unset value is '\0', which is not one of the codes.
        /// </summary>
        private char entrust_status_old;
        ///<summary>原委托状态 1未报 2待报 3已报 4已报待撤 5部分待撤 6部撤 7已撤 8 部成 9 已成 A 废单 C 全购中
        ///E 已申报  B 已成待确认 - Extract - item.entrust_status_old</summary>
        public char EntrustStatusOld
        {
            get { return entrust_status_old; }
            set
            {
                // The setter does not check the code, so any character is stored and announced.
                entrust_status_old = value;
                RaisePropertyChanged(() => EntrustStatusOld);
            }
        }

    }
}
