/*
 * Carries one order-cancel request and a Key that joins order number and market, so the same order
 * number on two markets yields two different keys.
 */
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Models;

namespace PBOX.ShareRiskMonitor.Models.Entrust
{
    public class SecuWithdrawInfo : IModel
    {
        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeUnit { get; set; }

        /// <summary>
        /// 撤单批量标志
        /// </summary>
        public char BatchFlag { get; set; }

        /// <summary>
        /// 委托市场
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 委托编号
        /// </summary>
        public int EntrustNo { get; set; }

        /// <summary>
        /// 委托方式
        /// </summary>
        public char EntrustType { get; set; }

        /// <summary>
        /// EntrustNo 1024 with ExchangeType "2" gives "1024.2"; a null ExchangeType gives "1024.".
        /// </summary>
        public string Key { get { return string.Format("{0}.{1}", EntrustNo, ExchangeType); } }
    }
}
