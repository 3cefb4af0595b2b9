/*
 * Holds a single trading-calendar record. Each Parser call either overwrites the next-trade-date
 * field of that one F110147_Info or replaces the instance outright.
 */
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F110147> 交易日历
    /// </summary>
    public class F110147_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public PBOX.ShareRiskMonitor.Sdk.Model.F110147_Info F110147_Info{ get; set;}

        public F110147_Response()
        {
            this.F110147_Info = new PBOX.ShareRiskMonitor.Sdk.Model.F110147_Info();
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Writes into the existing instance, so this line depends on Parser(object) not having
            // set F110147_Info to null.
            this.F110147_Info.NextTradeDate = unpacker.GetInt("next_trade_date");
        }
        #endregion


        public void Parser(object info)
        {
            this.F110147_Info = (PBOX.ShareRiskMonitor.Sdk.Model.F110147_Info)info;
        }
    }
}
