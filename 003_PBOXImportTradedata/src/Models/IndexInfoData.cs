/*
 * Carries one index record: a date, the index code, name and price, a market code, a component
 * type and a publish date. Every property simply stores and returns its backing field, with no
 * conversion or checks.
 */
namespace PBOX.ImportTradedata.Models
{
    public class IndexInfoData
    {
        /// <summary>
        /// Dates in this class are ints, so an unset Initdate or IndexPubdate reads as 0.
        /// </summary>
        private int initdate;
        /// <summary>
        /// 日期
        /// </summary>
        public int Initdate
        {
            get { return initdate; }
            set { initdate = value; }
        }

        private string indexStockCode;
        /// <summary>
        /// 指数代码
        /// </summary>
        public string IndexStockCode
        {
            get { return indexStockCode; }
            set { indexStockCode = value; }
        }

        /// <summary>
        /// The market and component types are single chars. Unassigned, they read as '\0', and a
        /// multi-character code cannot be stored here.
        /// </summary>
        private char indexMarketType;
        /// <summary>
        /// 市场代码
        /// </summary>
        public char IndexMarketType
        {
            get { return indexMarketType; }
            set { indexMarketType = value; }
        }

        private string indexStockName;
        /// <summary>
        /// 证券简称
        /// </summary>
        public string IndexStockName
        {
            get { return indexStockName; }
            set { indexStockName = value; }
        }

        private char indexComponentType;
        /// <summary>
        /// 指数成份类型
        /// </summary>
        public char IndexComponentType
        {
            get { return indexComponentType; }
            set { indexComponentType = value; }
        }

        private int indexPubdate;
        /// <summary>
        /// 公布日期
        /// </summary>
        public int IndexPubdate
        {
            get { return indexPubdate; }
            set { indexPubdate = value; }
        }

        private double indexPrice;
        /// <summary>
        /// 指数价格
        /// </summary>
        public double IndexPrice
        {
            get { return indexPrice; }
            set { indexPrice = value; }
        }
    }
}
