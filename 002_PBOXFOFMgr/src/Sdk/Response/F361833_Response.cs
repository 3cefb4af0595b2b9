/*
 * Reads holding rows into F361833_Info items kept in an observable list for binding. The
 * constructor creates the list. Each Parser(unpacker) call copies the current row's named fields,
 * mostly quantities, prices and balances as doubles, into one new item and appends it.
 * Parser(object) appends an item that was made elsewhere. The caller advances the unpacker, since
 * neither overload does.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 产品当日持仓
    /// </summary>
    public class F361833_Response : IResponse
    {
        public F361833_Response()
        {
            // Both Parser overloads call Add on this list without a null check, so it has to exist
            // from construction.
            F361833_InfoList = new  ObservableCollection<F361833_Info>();
        }

        private System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361833_Info> f361833InfoList;

        public System.Collections.ObjectModel.ObservableCollection<PBOX.FOFMgr.Sdk.Model.F361833_Info> F361833_InfoList
	{
		get {  return f361833InfoList; }
		set { f361833InfoList = value; }
	}

        #region IResponse 成员

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Values are stored exactly as read. Parser derives none of them, for example
            // market_value is not computed from the amount and last_price.
            F361833_Info positionInfo = new F361833_Info();
            positionInfo.InitDate = unpacker.GetInt("init_date");
            positionInfo.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            positionInfo.ClientNameP = unpacker.GetStr("client_name_p");
            positionInfo.BranchNameT = unpacker.GetStr("branch_name_t");
            positionInfo.StockType = unpacker.GetStr("stock_type");
            positionInfo.StockCode = unpacker.GetStr("stock_code");
            positionInfo.StockName = unpacker.GetStr("stock_name");
            // current_amount_r and current_amount are read as two separate doubles, and neither is
            // derived from the other.
            positionInfo.CurrentAmountR = unpacker.GetDouble("current_amount_r");
            positionInfo.CurrentAmount = unpacker.GetDouble("current_amount");
            positionInfo.EnableAmount = unpacker.GetDouble("enable_amount");
            positionInfo.FrozenAmount = unpacker.GetDouble("frozen_amount");
            positionInfo.CostPrice = unpacker.GetDouble("cost_price");
            positionInfo.LastPrice = unpacker.GetDouble("last_price");
            positionInfo.CostBalance = unpacker.GetDouble("cost_balance");
            positionInfo.MarketValue = unpacker.GetDouble("market_value");
            positionInfo.FloatIncome = unpacker.GetDouble("float_income");
            positionInfo.RealIncome = unpacker.GetDouble("real_income");
            positionInfo.IncomeSum = unpacker.GetDouble("income_sum");
            positionInfo.ExchangeType = unpacker.GetStr("exchange_type");
            positionInfo.UncomeBuyAmount = unpacker.GetDouble("uncome_buy_amount");
            positionInfo.UncomeSellAmount = unpacker.GetDouble("uncome_sell_amount");
            positionInfo.SumBuyAmount = unpacker.GetDouble("sum_buy_amount");
            positionInfo.SumSellAmount = unpacker.GetDouble("sum_sell_amount");
            positionInfo.SumSellBalance = unpacker.GetDouble("sum_sell_balance");
            positionInfo.PositionStr = unpacker.GetStr("position_str");
            positionInfo.StkcodeStatus =unpacker.GetChar("stkcode_status");


            // Each call adds one entry and raises CollectionChanged. Nothing is removed, so
            // repeated parsing of the same row duplicates it.
            this.F361833_InfoList.Add(positionInfo);


        }

        public void Parser(object info)
        {
            // A non-F361833_Info argument throws InvalidCastException, and null is added as a null
            // entry.
            this.F361833_InfoList.Add((F361833_Info)info);
        }

        #endregion
    }
}
