/*
 * Holds a single F6111003_Info instead of a collection. Parser(IT2UnPacker) fills the fields of
 * the held instance in place, so repeated calls overwrite it and the last call wins.
 * Parser(object) swaps in a different instance.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;


namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6111003_Response : IResponse
    {
        private PBOX.ShareRiskMonitor.Sdk.Model.F6111003_Info _F6111003_Info;

        #region IResponse 成员
	
        public F6111003_Response()
        {
		    _F6111003_Info = new F6111003_Info();
        }
        

        public PBOX.ShareRiskMonitor.Sdk.Model.F6111003_Info F6111003_Info
        {
            get
            {
                return _F6111003_Info;
            }
            set
            {
                _F6111003_Info = value;
            }
        }

        /// <summary>
        /// Writes into the existing object instead of creating one. Running this after
        /// Parser(object) or the setter therefore changes the caller's object. Running it after a
        /// null was assigned throws NullReferenceException.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
		    _F6111003_Info.InitDate = unpacker.GetInt("init_date");
        
		    _F6111003_Info.EntrustNo = unpacker.GetInt("entrust_no");
        
		    _F6111003_Info.EntrustNoOld = unpacker.GetInt("entrust_no_old");
        
		    _F6111003_Info.ExchangeType = unpacker.GetStr("exchange_type");
        
		    _F6111003_Info.StockCode = unpacker.GetStr("stock_code");
        
		    _F6111003_Info.MoneyType = unpacker.GetStr("money_type");
        
		    _F6111003_Info.EntrustStatusOld = unpacker.GetChar("entrust_status_old");
        
        }

        /// <summary>
        /// Replaces the held reference as given. A wrong type throws InvalidCastException, and the
        /// old instance is kept.
        /// </summary>
        public void Parser(object info)
        {
            _F6111003_Info = (PBOX.ShareRiskMonitor.Sdk.Model.F6111003_Info)info;
        }
        #endregion
    }
}
