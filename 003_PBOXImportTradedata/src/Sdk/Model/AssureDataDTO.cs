/*
 * A plain data holder of fourteen auto-properties: string codes, double ratios, amounts and
 * prices, char flags and int dates, with no change notification, defaults or validation.
 */
using System;

namespace PBOX.ImportTradedata.Sdk.Model
{
    public class AssureDataDTO
    {
        public string ExchangeType { get; set; }
        public string StockCode { get; set; }
        public Double AssureRatio { get; set; }
        public Double AssureStdRatio { get; set; }
        public Double CirculateAmount { get; set; }
        public Double CaptialAmount { get; set; }
        public Double UpperAssureHoldAmount { get; set; }
        public Double FairPrice { get; set; }
        public Char FairPriceFlag { get; set; }
        public Double FairRatio { get; set; }
        /// <summary>
        /// Dates are plain ints rather than DateTime, so their format is set by whoever fills them.
        /// </summary>
        public int EndDate { get; set; }
        public Char AssureStatus { get; set; }
        public int ModifyDate { get; set; }
        public string Remark { get; set; }
    }
}
