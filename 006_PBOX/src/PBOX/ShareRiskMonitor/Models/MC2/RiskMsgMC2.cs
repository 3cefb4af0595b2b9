/*
 * Represents one risk message, each property tagged by T2Field with a snake_case field name, and
 * builds a dotted Key from date, account, level, risk index and note.
 */
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Models;

namespace PBOX.ShareRiskMonitor.Models.MC2
{
    public class RiskMsgMC2 : IModel
    {
        [T2Field("occur_date")]
        public int OccurDate { get; set; }

        [T2Field("occur_time")]
        public int OccurTime { get; set; }

        [T2Field("ptriskindex_id")]
        public string RiskIndexId { get; set; }

        [T2Field("riskindex_name")]
        public string RiskIndexName { get; set; }

        [T2Field("account_no")]
        public string AccountNo { get; set; }

        [T2Field("account_name")]
        public string AccountName { get; set; }

        [T2Field("account_level")]
        public char AccountLevel { get; set; }

        [T2Field("formula_up_value")]
        public double UfkRiskValue { get; set; }

        [T2Field("threshold_value")]
        public double ThresholdValue { get; set; }

        [T2Field("trigger_flag")]
        public char TriggerFlag { get; set; }

        [T2Field("note")]
        public string Note { get; set; }

        public string Key
        {
            // OccurDate 1, AccountNo "A", AccountLevel '2', RiskIndexId "R" and Note "n" give
            // "1.A.2.R.n"; OccurTime, the values and TriggerFlag are left out, so messages that
            // differ only in those share a Key.
            get { return string.Format("{0}.{1}.{2}.{3}.{4}", OccurDate, AccountNo, AccountLevel, RiskIndexId, Note); }
        }

        /// <summary>
        /// Only this field and the next two pass a second T2Field argument, a blank char or an
        /// empty string.
        /// </summary>
        [T2Field("ptcontrol_type", ' ')]
        public char PtcontrolType { get; set; }

        [T2Field("stock_code", "")]
        public string StockCode { get; set; }

        [T2Field("exchange_type", "")]
        public string ExchangeType { get; set; }

        [T2Field("branch_no")]
        public int BranchNo { get; set; }
    }
}
