/*
 * Extends PtHoldDetailInfoBase with a trade unit string whose setter raises a property-change
 * notification on every assignment.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6109001_Info : PtHoldDetailInfoBase
    {
        private string trade_unit;
        public string TradeUnit
        {
            get { return trade_unit; }
            set { trade_unit = value; RaisePropertyChanged(() => TradeUnit); }
        }
    }
}
