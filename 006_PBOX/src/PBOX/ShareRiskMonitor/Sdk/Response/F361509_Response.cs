/*
 * Builds StockQuote items for F361509_List. It either reads exchange, code, last price, price
 * limits, price step and sell unit from the unpacker's current row, or it takes a StockQuote that
 * is already built.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// Collects stock quote rows into F361509_List; the setter is private, so the list made in the
    /// constructor is never replaced from outside.
    /// </summary>
    public class F361509_Response : IResponse
    {
        private ObservableCollection<StockQuote> m_f361509_List;

		public ObservableCollection<StockQuote> F361509_List
		{
			get { return m_f361509_List; }
			private set { m_f361509_List = value; }
		}
	

        public F361509_Response()
        {
            this.F361509_List = new ObservableCollection<StockQuote>();
        }

        /// <summary>
        /// A non-StockQuote argument throws InvalidCastException, and null is added as a null
        /// entry.
        /// </summary>
        public void Parser(object info)
        {
            this.F361509_List.Add((StockQuote)info);
        }

	    /// <summary>
	    /// Reads one row per call and does not move the unpacker, so the caller drives the
	    /// iteration.
	    /// </summary>
	    public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
	    {
            StockQuote unit = new StockQuote();
            unit.ExchangeType = unpacker.GetStr("exchange_type");
            unit.LastPrice = unpacker.GetDouble("last_price");
            unit.StockCode = unpacker.GetStr("stock_code");
            // Unlike the three reads above, these four pass an extra value with the field name: 0
            // for both prices, 10 for price_step and 100 for sell_unit.
            unit.DownPrice = unpacker.GetDouble("down_price", 0);
            unit.PriceStep = unpacker.GetInt("price_step", 10);
            unit.SellUnit = unpacker.GetInt("sell_unit", 100);
            unit.UpPrice = unpacker.GetDouble("up_price", 0);
            this.F361509_List.Add(unit);
	    }
    }
}
