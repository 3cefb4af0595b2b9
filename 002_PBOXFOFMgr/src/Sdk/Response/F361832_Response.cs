/*
 * Collects order rows as F361832_Info items in an observable list. Each Parser(unpacker) call
 * copies the named fields of the unpacker's current row into one new item, including the per-row
 * error_no and error_msg, and appends it. Parser(object) appends a ready-made item instead. The
 * constructor must run first, because both overloads add to the list without checking it. Neither
 * overload advances the unpacker, so the caller drives row iteration.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 产品当日委托
    /// </summary>
    public class F361832_Response : IResponse
    {
        public F361832_Response()
        {
            // Creating the list here lets the first Parser call add straight away.
            F361832_InfoList = new  ObservableCollection<F361832_Info>();
        }

        private System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361832_Info> f361832InfoList;

        /// <summary>
        /// Setting this swaps the collection that bound views observe, and later Parser calls add
        /// to the new one. Assigning null makes the next Add throw.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361832_Info> F361832_InfoList
	{
		get {  return f361832InfoList; }
		set { f361832InfoList = value; }
	}

        #region IResponse 成员

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Every getter here is the one-argument form, with no fallback passed.
            F361832_Info positionInfo = new F361832_Info();
            positionInfo.InitDate = unpacker.GetInt("init_date");
            positionInfo.CurrTime = unpacker.GetInt("curr_time");
            positionInfo.BranchNameT = unpacker.GetStr("branch_name_t");
            positionInfo.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            positionInfo.ClientNameP = unpacker.GetStr("client_name_p");
            positionInfo.TradeUnit = unpacker.GetStr("trade_unit");
            positionInfo.TradeAccount = unpacker.GetStr("trade_account");
            positionInfo.EntrustType = unpacker.GetChar("entrust_type");
            positionInfo.EntrustProp = unpacker.GetStr("entrust_prop");
            // entrust_no, orig_entrust_no, join_serial_no and error_no are read as ints, while
            // operator_no is read as a string.
            positionInfo.EntrustNo = unpacker.GetInt("entrust_no");
            positionInfo.EntrustStatus = unpacker.GetChar("entrust_status");
            positionInfo.OrigEntrustNo = unpacker.GetInt("orig_entrust_no");
            positionInfo.StockCode = unpacker.GetStr("stock_code");
            positionInfo.StockName = unpacker.GetStr("stock_name");
            positionInfo.EntrustBs = unpacker.GetChar("entrust_bs");
            positionInfo.EntrustPrice = unpacker.GetDouble("entrust_price");
            positionInfo.EntrustAmount = unpacker.GetDouble("entrust_amount");
            // error_msg and error_no are copied like any other field. Parser neither checks them
            // nor throws on them, so a failed order still becomes a normal list entry.
            positionInfo.ErrorMsg = unpacker.GetStr("error_msg");
            positionInfo.ErrorNo = unpacker.GetInt("error_no");
            positionInfo.BusinessPrice = unpacker.GetDouble("business_price");
            positionInfo.BusinessAmount = unpacker.GetDouble("business_amount");
            positionInfo.BusinessBalance = unpacker.GetDouble("business_balance");
            positionInfo.ClearBalance = unpacker.GetDouble("clear_balance");
            positionInfo.ExchangeType = unpacker.GetStr("exchange_type");
            positionInfo.StockType = unpacker.GetStr("stock_type");
            positionInfo.CompanyNameT = unpacker.GetStr("company_name_t");
            positionInfo.JoinSerialNo = unpacker.GetInt("join_serial_no");
            positionInfo.CurrDate = unpacker.GetInt("curr_date");
            positionInfo.ReportTime = unpacker.GetInt("report_time");
            positionInfo.OperatorNo = unpacker.GetStr("operator_no");
            positionInfo.OpStation = unpacker.GetStr("op_station");
            positionInfo.OpEntrustWay = unpacker.GetChar("op_entrust_way");
            positionInfo.PositionStr = unpacker.GetStr("position_str");
            positionInfo.OperatorName = unpacker.GetStr("operator_name");

            // The item is appended, not merged, so the same row parsed twice appears twice.
            this.F361832_InfoList.Add(positionInfo);
        }

        public void Parser(object info)
        {
            // Any other type throws InvalidCastException, and null is stored as a null entry.
            this.F361832_InfoList.Add((F361832_Info)info);
        }

        #endregion
    }
}
