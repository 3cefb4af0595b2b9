/*
 * Holds seven fields of one entrust record as observable properties: date, current and old entrust
 * numbers, exchange type, stock code, money type and old status. Each setter writes its field and
 * then raises a change notification, with no equality check.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6111003_Info : ObservableObject
    {
		private int init_date;
		public int InitDate
		{
			get { return init_date; }
			set { init_date = value; RaisePropertyChanged(() => InitDate); }
		}
		private int entrust_no;
		public int EntrustNo
		{
			get { return entrust_no; }
			set { entrust_no = value; RaisePropertyChanged(() => EntrustNo); }
		}
		/// <summary>
		/// Kept beside EntrustNo so the new number and the prior number can both be held. Nothing
		/// here links or validates the two.
		/// </summary>
		private int entrust_no_old;
		public int EntrustNoOld
		{
			get { return entrust_no_old; }
			set { entrust_no_old = value; RaisePropertyChanged(() => EntrustNoOld); }
		}
		private string exchange_type;
		public string ExchangeType
		{
			get { return exchange_type; }
			set { exchange_type = value; RaisePropertyChanged(() => ExchangeType); }
		}
		private string stock_code;
		public string StockCode
		{
			get { return stock_code; }
			set { stock_code = value; RaisePropertyChanged(() => StockCode); }

		}
		private string money_type;
		public string MoneyType
		{
			get { return money_type; }
			set { money_type = value; RaisePropertyChanged(() => MoneyType); }
		}
		/// <summary>
		/// Reads as '\0' until assigned, since a char cannot be null.
		/// </summary>
		private char entrust_status_old;
		public char EntrustStatusOld
		{
			get { return entrust_status_old; }
			set { entrust_status_old = value; RaisePropertyChanged(() => EntrustStatusOld); }
		}
    }
}
