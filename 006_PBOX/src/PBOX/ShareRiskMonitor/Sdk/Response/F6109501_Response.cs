/*
 * Collects rows of an IT2UnPacker result as F6109501_Info objects in an observable collection.
 * Each Parser(IT2UnPacker) call appends exactly one new item built from the unpacker's current
 * values, so a result with several rows needs one call per row. Parser(object) appends an item
 * built elsewhere. Both overloads add to whatever collection Response holds when they run.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using System.Collections.ObjectModel;
using HSUCF.Communication;


namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6109501_Response : IResponseCollection<F6109501_Info>
    {
        private ObservableCollection<PBOX.ShareRiskMonitor.Sdk.Model.F6109501_Info> _Response = null;

        #region IResponse 成员
	
        public F6109501_Response()
        {
            _Response = new ObservableCollection<F6109501_Info>();
        }
        

        public ObservableCollection< PBOX.ShareRiskMonitor.Sdk.Model.F6109501_Info> Response
        {
            get
            {
                return _Response;
            }
            // Items added before the swap stay in the old collection. A null value makes both
            // Parser overloads throw NullReferenceException at Add.
            set
            {
                _Response = value;
            }
        }

        /// <summary>
        /// Reads the fields with no checks: strings for account, code, name and type fields,
        /// doubles for every amount, balance and price, and integers for branch_no and order_no.
        /// Unlike the F6109002 and F6109502 parsers, it reads no date, time or single-character
        /// fields.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            PBOX.ShareRiskMonitor.Sdk.Model.F6109501_Info item = new PBOX.ShareRiskMonitor.Sdk.Model.F6109501_Info();
 
		    item.PtinvestAccount = unpacker.GetStr("ptinvest_account");
        
		    item.BranchNo = unpacker.GetInt("branch_no");
        
		    item.StockCode = unpacker.GetStr("stock_code");
        
		    item.StockName = unpacker.GetStr("stock_name");
        
		    item.ExchangeType = unpacker.GetStr("exchange_type");
        
		    item.MoneyType = unpacker.GetStr("money_type");
        
		    item.StockType = unpacker.GetStr("stock_type");
        
		    item.CurrentAmount = unpacker.GetDouble("current_amount");
        
		    item.UncomeBuyAmount = unpacker.GetDouble("uncome_buy_amount");
        
		    item.UncomeSellAmount = unpacker.GetDouble("uncome_sell_amount");
        
		    item.FrozenAmount = unpacker.GetDouble("frozen_amount");
        
		    item.UnfrozenAmount = unpacker.GetDouble("unfrozen_amount");
        
		    item.CorrectAmount = unpacker.GetDouble("correct_amount");
        
		    item.EnableAmount = unpacker.GetDouble("enable_amount");
        
		    item.RealBuyAmount = unpacker.GetDouble("real_buy_amount");
        
		    item.RealBuyBalance = unpacker.GetDouble("real_buy_balance");
        
		    item.RealSellAmount = unpacker.GetDouble("real_sell_amount");
        
		    item.RealSellBalance = unpacker.GetDouble("real_sell_balance");
        
		    item.EntrustSellAmount = unpacker.GetDouble("entrust_sell_amount");
        
		    item.SumBuyAmount = unpacker.GetDouble("sum_buy_amount");
        
		    item.SumBuyBalance = unpacker.GetDouble("sum_buy_balance");
        
		    item.SumSellAmount = unpacker.GetDouble("sum_sell_amount");
        
		    item.SumSellBalance = unpacker.GetDouble("sum_sell_balance");
        
		    item.CostPrice = unpacker.GetDouble("cost_price");
        
		    item.OrderNo = unpacker.GetInt("order_no");
        
		    item.PositionStr = unpacker.GetStr("position_str");
        	    // Nothing is added until all reads succeed, so a failing Get call leaves the
        	    // collection as it was.
        	    this.Response.Add(item);
        }

        /// <summary>
        /// Appends the object without copying it. Any other type throws InvalidCastException before
        /// the add.
        /// </summary>
        public void Parser(object info)
        {
            this.Response.Add((PBOX.ShareRiskMonitor.Sdk.Model.F6109501_Info)info);
        }
        #endregion
    }
}
