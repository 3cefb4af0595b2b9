/*
 * Holds a single entrust record rather than a list. Parser(IT2UnPacker) overwrites seven fields of
 * the current F6111003_Info in place, so each call replaces the previous values instead of adding
 * a row.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F6111003_Response : IResponse
    {
        public F6111003_Response()
        {
            F6111003_Info = new F6111003_Info();
        }

        private F6111003_Info f6111003_Info;

        public F6111003_Info F6111003_Info
        {
            get { return f6111003_Info; }
            set { f6111003_Info = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F6111003_Info.InitDate = unpacker.GetInt("init_date");
            F6111003_Info.EntrustNo = unpacker.GetInt("entrust_no");
            F6111003_Info.EntrustNoOld = unpacker.GetInt("entrust_no_old");
            F6111003_Info.ExchangeType = unpacker.GetStr("exchange_type");
            F6111003_Info.StockCode = unpacker.GetStr("stock_code");
            F6111003_Info.MoneyType = unpacker.GetStr("money_type");
            F6111003_Info.EntrustStatusOld = unpacker.GetChar("entrust_status_old");
        }

        public void Parser(object info)
        {
            // Replaces the held instance with the caller's object, which then receives the writes
            // of later Parser(IT2UnPacker) calls. Passing null here makes those calls throw
            // NullReferenceException.
            F6111003_Info = (F6111003_Info)info;
        }
        #endregion
    }


}
