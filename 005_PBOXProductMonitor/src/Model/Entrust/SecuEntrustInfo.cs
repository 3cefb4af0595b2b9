/*
 * Carries the fields of one securities order: trade unit, market, code, quantity, price, order
 * property, batch number and price type. It is plain get/set storage with no change notification,
 * and it does not implement IModel or offer a Key string.
 */
namespace PBOX.ProductMonitor.Model.Entrust
{
    /// <summary>
    /// 交易委托信息
    /// </summary>
    public class SecuEntrustInfo
    {
        private string tradeAccount;        //交易单元
        private string exchangeType;        //交易市场
        private string stockCode;           //证券代码
        /// <summary>
        /// Quantity and price are doubles, so fractional values can be stored, and both read 0
        /// until they are set.
        /// </summary>
        private double entrustAmount;        //委托数量
        private double entrustPrice;         //委托价格
        private string entrustProp;         //委托属性
        /// <summary>
        /// BatchNo is an int and reads 0 until it is assigned.
        /// </summary>
        private int batchNo;                //批号
        /// <summary>
        /// EntrustPriceType holds a PriceType enum value and, if it is never set, holds that enum's
        /// zero value.
        /// </summary>
        private PriceType entrustPriceType;          //委托类型

        /// <summary>
        /// 交易单元
        /// </summary>
        public string TradeAccount
        {
            get { return tradeAccount; }
            set { tradeAccount = value; }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchangeType; }
            set { exchangeType = value; }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return entrustAmount; }
            set { entrustAmount = value; }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double EntrustPrice
        {
            get { return entrustPrice; }
            set { entrustPrice = value; }
        }
        /// <summary>
        /// 委托属性
        /// </summary>
        public string EntrustProp
        {
            get { return entrustProp; }
            set { entrustProp = value; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        public int BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }
        /// <summary>
        /// 委托类型
        /// </summary>
        public PriceType EntrustPriceType
        {
            get { return entrustPriceType; }
            set { entrustPriceType = value; }
        }
    }
}
