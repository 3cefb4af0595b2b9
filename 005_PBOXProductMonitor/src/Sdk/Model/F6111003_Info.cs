/*
 * Carries one entry of the day's order data as seven change-notifying properties: three Int32
 * numbers, three strings for market, security and currency, and a Char for the earlier status.
 * Each setter stores its field first and then calls RaisePropertyChanged with a lambda naming the
 * property. ToString joins all seven values into a single line of text. It reads them through the
 * public getters, so it reports exactly what the properties hold at that moment.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using System.Text;
namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 今日委托
    /// </summary>
    public class F6111003_Info : ObservableObject
    {
        /// <summary>
        /// 委托日期
        /// </summary>
        private Int32 init_date;
        /// <summary>
        /// 委托日期
        /// </summary>
        public Int32 InitDate
        {
            get
            {
                return init_date;
            }
            set
            {
                init_date = value;
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }
        /// <summary>
        /// 委托序号
        /// </summary>
        private Int32 entrust_no;
        /// <summary>
        /// 委托序号
        /// </summary>
        public Int32 EntrustNo
        {
            get
            {
                return entrust_no;
            }
            set
            {
                entrust_no = value;
                this.RaisePropertyChanged(() => this.EntrustNo);
            }
        }
        /// <summary>
        /// 原委托序号
        /// </summary>
        private Int32 entrust_no_old;
        /// <summary>
        /// 原委托序号
        /// </summary>
        public Int32 EntrustNoOld
        {
            get
            {
                // EntrustNoOld is a separate Int32 from EntrustNo; the class sets no link between
                // them, and both stay 0 until assigned.
                return entrust_no_old;
            }
            set
            {
                entrust_no_old = value;
                this.RaisePropertyChanged(() => this.EntrustNoOld);
            }
        }
        /// <summary>
        /// 市场代码
        /// </summary>
        private string exchange_type;
        /// <summary>
        /// 市场代码
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        private string stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        /// <summary>
        /// MoneyType stores any string, null included, and then raises its change notification like
        /// the other properties.
        /// </summary>
        private string money_type;
        public string MoneyType
        {
            get
            {
                return money_type;
            }
            set
            {
                this.money_type = value;
                this.RaisePropertyChanged(() => this.MoneyType);
            }
        }
        
        /// <summary>
        /// 原委托状态
        /// </summary>
        private Char entrust_status_old;
        /// <summary>
        /// 原委托状态
        /// </summary>
        public Char EntrustStatusOld
        {
            get
            {
                return entrust_status_old;
            }
            set
            {
                entrust_status_old = value;
                this.RaisePropertyChanged(() => this.EntrustStatusOld);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Labels and values are appended back to back with no separator between pairs. For
            // example, with EntrustNo 12, ExchangeType "1" and everything else unset, the result
            // is
            // "{InitDate:0EntrustNo:12EntrustNoOld:0ExchangeType:1StockCode:MoneyType:EntrustStatusOld:"
            // followed by a NUL character and "}".
            StringBuilder buf = new StringBuilder();
            buf.Append("{");
            buf.AppendFormat("InitDate:{0}", this.InitDate);
            buf.AppendFormat("EntrustNo:{0}", this.EntrustNo);
            buf.AppendFormat("EntrustNoOld:{0}", this.EntrustNoOld);
            // AppendFormat writes a null argument as empty text, so an unset ExchangeType,
            // StockCode or MoneyType yields just its label instead of throwing.
            buf.AppendFormat("ExchangeType:{0}", this.ExchangeType);
            buf.AppendFormat("StockCode:{0}", this.StockCode);
            buf.AppendFormat("MoneyType:{0}", this.MoneyType);
            buf.AppendFormat("EntrustStatusOld:{0}", this.EntrustStatusOld);
            buf.Append("}");
            return buf.ToString();
        }
    }
}
