/*
 * Turns the fields of a packed reply into Position_Info items, which are kept in an observable
 * list that views can bind to. The constructor creates the list. Each Parser(unpacker) call reads
 * the current row's fields by name into one new item and appends it. Parser(object) appends an
 * item that was built elsewhere. Neither overload advances the unpacker, so the caller decides
 * which rows are read and how many.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 产品组合查询
    /// </summary>
    public class F361576_Response : IResponse
    {
        public F361576_Response()
        {
            // Creating the list here lets either Parser overload add at once. If the list is later
            // set to null, the next Add throws NullReferenceException.
            Position_InfoList = new ObservableCollection<Position_Info>();
        }

        private System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.Position_Info> positionInfoList;

        public System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.Position_Info> Position_InfoList
	{
		get {  return positionInfoList; }
		set { positionInfoList = value; }
	}


        #region IResponse 成员

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Every read here passes a second argument (an empty string, 0 or a space), unlike the
            // one-argument reads in the other responses.
            Position_Info pi = new Position_Info();
            pi.PositionStr = unpacker.GetStr("position_str", "");
            pi.ProdAccount = unpacker.GetStr("prod_account", "");
            pi.ProdCode = unpacker.GetStr("prod_code", "");
            pi.StockCode = unpacker.GetStr("stock_code", "");
            pi.ExchangeType = unpacker.GetStr("exchange_type", "");
            pi.MoneyType = unpacker.GetStr("money_type", "");
            pi.StockType = unpacker.GetStr("stock_type", "");
            pi.EnableAmount = unpacker.GetDouble("enable_amount", 0);
            pi.CostPrice = unpacker.GetDouble("cost_price", 0);
            pi.InitDate = unpacker.GetInt("init_date", 0);
            pi.StockName = unpacker.GetStr("stock_name", "");
            pi.MelvinexCode = unpacker.GetStr("melvinex_code", "");
            pi.FutucodeType = unpacker.GetStr("futucode_type", "");
            pi.HedgeType = unpacker.GetChar("hedge_type", ' ');
            pi.MelvinexBusinessPrice = unpacker.GetDouble("melvinex_business_price", 0);
            pi.SquarePrice = unpacker.GetDouble("square_price", 0);
            pi.BeginHoldMargin = unpacker.GetDouble("begin_hold_margin", 0);
            pi.HoldMargin = unpacker.GetDouble("hold_margin", 0);
            pi.BeginExchHoldMargin = unpacker.GetDouble("begin_exch_hold_margin", 0);
            pi.ExchHoldMargin = unpacker.GetDouble("exch_hold_margin", 0);
            pi.PreSquarePrice = unpacker.GetDouble("pre_square_price", 0);
            pi.ArbitCurrentAmount = unpacker.GetDouble("arbit_current_amount", 0);
            pi.OpenBalance = unpacker.GetDouble("open_balance", 0);
            pi.EntrustBs = unpacker.GetChar("entrust_bs", ' ');

            // Nothing is cleared before adding, so repeated calls on one instance accumulate rows.
            this.Position_InfoList.Add(pi);


        }

        public void Parser(object info)
        {
            // An argument of any other type throws InvalidCastException, while null passes the
            // cast and is added as a null entry.
            this.Position_InfoList.Add((Position_Info)info);
        }

        #endregion
    }
}
