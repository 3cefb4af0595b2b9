/*
 * Observable model of four integer values for an entrust record: init date, entrust number, batch
 * number and entrust time. Each value is 0 until assigned, and every set raises a change
 * notification.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6111008_Info : ObservableObject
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
		private int batch_no;
		public int BatchNo
		{
			get { return batch_no; }
			set { batch_no = value; RaisePropertyChanged(() => BatchNo); }
		}
        private int entrust_time;
        public int EntrustTime
        {
            get { return entrust_time; }
            set { entrust_time = value; RaisePropertyChanged(() => EntrustTime); }
        }
    }
}
