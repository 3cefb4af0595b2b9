/*
 * Carries one index-component row in a plain class whose compact properties just wrap private
 * fields and raise no change notification.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ImportTradedata.Models
{
    public class IndexComponentInfo
    {
        string _IndexStockCode;
        public string IndexStockCode
        {
            get { return _IndexStockCode; }
            set { _IndexStockCode = value; }
        }
        /// <summary>
        /// IndexMarketType is a char while ExchangeType below is a string, so the two cannot be
        /// compared directly without a conversion.
        /// </summary>
        char _IndexMarketType;
        public char IndexMarketType
        {
            get { return _IndexMarketType; }
            set { _IndexMarketType = value; }
        }
        int _EffectDate;
        public int EffectDate
        {
            get { return _EffectDate; }
            set { _EffectDate = value; }
        }
        /// <summary>
        /// A double with no range check, so negative, zero, NaN or infinite values are all stored
        /// as given; it starts at 0.0.
        /// </summary>
        double _PtComponentWeight;
        public double PtComponentWeight
        {
            get { return _PtComponentWeight; }
            set { _PtComponentWeight = value; }
        }
        string _StockCode;
        public string StockCode
        {
            get { return _StockCode; }
            set { _StockCode = value; }
        }
        string _ExchangeType;
        public string ExchangeType
        {
            get { return _ExchangeType; }
            set { _ExchangeType = value; }
        }
    }
}
