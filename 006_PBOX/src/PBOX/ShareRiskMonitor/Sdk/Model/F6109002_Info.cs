/*
 * Extends PtEntrustInfoBase with two string fields, AlgoOrdid and TradeUnit. Each setter stores
 * the value and then notifies listeners of the change.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6109002_Info : PtEntrustInfoBase
    {
        private string algo_ordid;
        private string trade_unit;
        public string AlgoOrdid
        {
            get { return algo_ordid; }
            set { algo_ordid = value; RaisePropertyChanged(() => AlgoOrdid); }
        }
        public string TradeUnit
        {
            get { return trade_unit; }
            set { trade_unit = value; RaisePropertyChanged(() => TradeUnit); }
        }
    }
}
