/*
 * Holds one F6111008_Info that Parser(IT2UnPacker) fills in place from four integer fields.
 * Repeated calls overwrite earlier values, and Parser(object) swaps in a different instance.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;


namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6111008_Response : IResponse
    {
        private PBOX.ShareRiskMonitor.Sdk.Model.F6111008_Info _F6111008_Info;

        #region IResponse 成员
	
        public F6111008_Response()
        {
		    _F6111008_Info = new F6111008_Info();
        }
        

        public PBOX.ShareRiskMonitor.Sdk.Model.F6111008_Info F6111008_Info
        {
            get
            {
                return _F6111008_Info;
            }
            set
            {
                _F6111008_Info = value;
            }
        }

        /// <summary>
        /// No new object is made, so after Parser(object) or the setter these writes land in that
        /// supplied object. After a null was assigned, they throw NullReferenceException.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
		    _F6111008_Info.InitDate = unpacker.GetInt("init_date");
        
		    _F6111008_Info.EntrustNo = unpacker.GetInt("entrust_no");
        
		    _F6111008_Info.BatchNo = unpacker.GetInt("batch_no");
        
		    _F6111008_Info.EntrustTime = unpacker.GetInt("entrust_time");
        
        }

        /// <summary>
        /// A wrong type throws InvalidCastException at the cast, and the current instance is kept.
        /// </summary>
        public void Parser(object info)
        {
            _F6111008_Info = (PBOX.ShareRiskMonitor.Sdk.Model.F6111008_Info)info;
        }
        #endregion
    }
}
