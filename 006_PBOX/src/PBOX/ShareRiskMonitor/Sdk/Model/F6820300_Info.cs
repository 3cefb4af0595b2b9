/*
 * Holds ten values of one record as plain auto-properties. Unlike the other models, it has no base
 * class and raises no change notifications, so setting a property after it is bound notifies no
 * one.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F6820300_Info
    {
        public string MelvinexCode { get; set; }
        public string MelvinexName { get; set; }
        public double HoldAmount { get; set; }
        public char EntrustBs { get; set; }
        public double OldCurrentAmount { get; set; }
        public double TodayCurrentAmount { get; set; }
        public double HoldMargin { get; set; }
        public char HedgeType { get; set; }
        public string ExchangeType { get; set; }
        public double MelvinexAsset { get; set; }
    }
}
