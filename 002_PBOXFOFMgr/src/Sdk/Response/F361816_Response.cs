/*
 * Builds one F361816_Info from the unpacker's current row on each Parser(unpacker) call and
 * appends it to an observable list. The constructor creates that list. Parser(object) appends an
 * item prepared elsewhere. Moving the unpacker between rows is left to the caller, because neither
 * overload does it.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 产品关联当日成交
    /// </summary>
    public class F361816_Response : IResponse
    {
        public F361816_Response()
        {
            // Without this, the first Add in either Parser overload would throw
            // NullReferenceException.
            F361816_InfoList = new  ObservableCollection<F361816_Info>();
        }

        private System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361816_Info> f361816InfoList;

        public System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361816_Info> F361816_InfoList
	{
		get {  return f361816InfoList; }
		set { f361816InfoList = value; }
	}

        #region IResponse 成员

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // These reads use the one-argument getters, so no fallback value is supplied, unlike
            // F361576_Response.
            F361816_Info positionInfo = new F361816_Info();
            // init_date, business_time, curr_date and curr_time are kept as the ints read, with no
            // date or time conversion.
            positionInfo.InitDate = unpacker.GetInt("init_date");
            positionInfo.BranchNameT = unpacker.GetStr("branch_name_t");
            positionInfo.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            positionInfo.ClientNameP = unpacker.GetStr("client_name_p");
            positionInfo.RealType = unpacker.GetChar("real_type");
            positionInfo.ExchangeType = unpacker.GetStr("exchange_type");
            positionInfo.StockCode = unpacker.GetStr("stock_code");
            positionInfo.EntrustNo = unpacker.GetInt("entrust_no");
            positionInfo.RealStatusK = unpacker.GetChar("real_status_k");
            positionInfo.EntrustBs=unpacker.GetChar("entrust_bs");
            positionInfo.StockName = unpacker.GetStr("stock_name");
            positionInfo.BusinessAmount = unpacker.GetDouble("business_amount");
            positionInfo.BusinessPrice = unpacker.GetDouble("business_price");
            positionInfo.BusinessBalance = unpacker.GetDouble("business_balance");
            positionInfo.BusinessNo = unpacker.GetInt("business_no");
            positionInfo.CompanyNameT = unpacker.GetStr("company_name_t");
            positionInfo.BusinessTime = unpacker.GetInt("business_time");
            positionInfo.CurrDate = unpacker.GetInt("curr_date");
            positionInfo.CurrTime = unpacker.GetInt("curr_time");
            positionInfo.PositionStr = unpacker.GetStr("position_str");

            // Each call adds one entry and raises CollectionChanged for bound views. Earlier
            // entries stay, so results build up across calls.
            this.F361816_InfoList.Add(positionInfo);
        }

        public void Parser(object info)
        {
            // A non-F361816_Info argument throws InvalidCastException, and null is added as a null
            // entry.
            this.F361816_InfoList.Add((F361816_Info)info);
        }

        #endregion
    }
}
