/*
 * Holds the fields needed to withdraw one order: trade unit, batch flag, market, order number and
 * entrust type. Values are stored as given, with no change notification, and Key identifies the
 * order by its number and market.
 */
using PBOX.ProductMonitor.Core.Model;

namespace PBOX.ProductMonitor.Models.Entrust
{
    public class SecuWithdrawInfo : IModel
    {
        private string trade_unit;           //单元序号
        /// <summary>
        /// The char fields read '\0' until they are assigned.
        /// </summary>
        private char batch_flag;             //批号标示
        private string exchange_type;        //交易市场
        private int entrust_no;              //合同号
        private char entrust_type;           //委托方式

        /// <summary>
        /// 单元序号
        /// </summary>
        public string TradeUnit
        {
            get { return trade_unit; }
            set { trade_unit = value; }
        }
        /// <summary>
        /// 批号标示
        /// </summary>
        public char BatchFlag
        {
            get { return batch_flag; }
            set { batch_flag = value; }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; }
        }
        /// <summary>
        /// 合同号
        /// </summary>
        public int EntrustNo
        {
            get { return entrust_no; }
            set { entrust_no = value; }
        }
        /// <summary>
        /// 委托方式
        /// </summary>
        public char EntrustType
        {
            get { return entrust_type; }
            set { entrust_type = value; }
        }

        /// <summary>
        /// 唯一标识
        /// </summary>
        public string Key
        {
            // The order number comes first, so order 1024 in market "2" gives "1024.2". The same
            // order number in two markets yields two different keys.
            get { return string.Format("{0}.{1}", EntrustNo, ExchangeType); }
        }
    }
}
