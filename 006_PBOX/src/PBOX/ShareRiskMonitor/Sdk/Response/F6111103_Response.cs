/*
 * Carries one entrust-subscription record. Parser(IT2UnPacker) writes the date, current and old
 * entrust numbers, exchange, stock code, money type and old status into the single F6111103_Info
 * the constructor creates. Parser(object) instead swaps that instance for one the caller supplies.
 */
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F6111103> 委托订阅请求
    /// </summary>
    public class F6111103_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public F6111103_Info F6111103_Info{ get; set;}

        public F6111103_Response()
        {
            this.F6111103_Info = new F6111103_Info();
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Each call overwrites the same instance rather than adding a new one, so only the
            // last parsed record is kept.
            this.F6111103_Info.InitDate = unpacker.GetInt("init_date");
            this.F6111103_Info.EntrustNo = unpacker.GetInt("entrust_no");
            this.F6111103_Info.EntrustNoOld= unpacker.GetInt("entrust_no_old");
            this.F6111103_Info.ExchangeType = unpacker.GetStr("exchange_type");
            this.F6111103_Info.StockCode = unpacker.GetStr("stock_code");
            this.F6111103_Info.MoneyType = unpacker.GetStr("money_type");
            this.F6111103_Info.EntrustStatusOld = unpacker.GetChar("entrust_status_old");

        }
        #endregion

        public void Parser(object info)
        {
            this.F6111103_Info = (PBOX.ShareRiskMonitor.Sdk.Model.F6111103_Info)info;
        }
    }
}
