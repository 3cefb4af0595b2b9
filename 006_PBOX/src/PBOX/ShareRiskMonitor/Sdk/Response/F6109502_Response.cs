/*
 * Collects rows of an IT2UnPacker result as F6109502_Info objects in an observable collection.
 * Each Parser(IT2UnPacker) call creates one item from the unpacker's current values and appends
 * it, so the collection grows by one per call, in call order. Parser(object) appends an item that
 * was built elsewhere. Both overloads write into the collection Response holds at the moment of
 * the call.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using System.Collections.ObjectModel;
using HSUCF.Communication;


namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6109502_Response : IResponseCollection<F6109502_Info>
    {
        /// <summary>
        /// The constructor always sets this, so only a null assigned through Response leaves it
        /// empty.
        /// </summary>
        private ObservableCollection<PBOX.ShareRiskMonitor.Sdk.Model.F6109502_Info> _Response = null;

        #region IResponse 成员
	
        public F6109502_Response()
        {
            _Response = new ObservableCollection<F6109502_Info>();
        }
        

        public ObservableCollection< PBOX.ShareRiskMonitor.Sdk.Model.F6109502_Info> Response
        {
            get
            {
                return _Response;
            }
            // Replacing the collection sends later appends to the new one. Earlier items stay with
            // the old one, and a null value makes both Parser overloads throw at Add.
            set
            {
                _Response = value;
            }
        }

        /// <summary>
        /// Reads nearly the same fields as the F6109002 parser, with two differences:
        /// ptinvest_account is read where that parser reads trade_unit, and algo_ordid is not read.
        /// Values go into the item unchecked, as the typed Get calls return them.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            PBOX.ShareRiskMonitor.Sdk.Model.F6109502_Info item = new PBOX.ShareRiskMonitor.Sdk.Model.F6109502_Info();
 
		    item.InitDate = unpacker.GetInt("init_date");
        
		    item.EntrustNo = unpacker.GetInt("entrust_no");
        
		    item.CurrDate = unpacker.GetInt("curr_date");
        
		    item.CurrTime = unpacker.GetInt("curr_time");
        
		    item.OpBranchNo = unpacker.GetInt("op_branch_no");
        
		    item.OperatorNo = unpacker.GetStr("operator_no");
        
		    item.OpEntrustWay = unpacker.GetChar("op_entrust_way");
        
		    item.OpStation = unpacker.GetStr("op_station");
        
		    item.BranchNo = unpacker.GetInt("branch_no");
        
		    item.BatchNo = unpacker.GetInt("batch_no");
        
		    item.PtinvestAccount = unpacker.GetStr("ptinvest_account");
        
		    item.TradeAccount = unpacker.GetStr("trade_account");
        
		    item.AssetProp = unpacker.GetChar("asset_prop");
        
		    item.StockAccount = unpacker.GetStr("stock_account");
        
		    item.CompanyCode = unpacker.GetStr("company_code");
        
		    item.ExchangeType = unpacker.GetStr("exchange_type");
        
		    item.StockCode = unpacker.GetStr("stock_code");
        
		    item.StockType = unpacker.GetStr("stock_type");
        
		    item.MoneyType = unpacker.GetStr("money_type");
        
		    item.EntrustBs = unpacker.GetChar("entrust_bs");
        
		    item.EntrustAmount = unpacker.GetDouble("entrust_amount");
        
		    item.EntrustPrice = unpacker.GetDouble("entrust_price");
        
		    item.EntrustType = unpacker.GetChar("entrust_type");
        
		    // EntrustProp comes from the field pt_entrust_prop, not entrust_prop.
		    item.EntrustProp = unpacker.GetStr("pt_entrust_prop");
        
		    item.ReportTime = unpacker.GetInt("report_time");
        
		    item.JoinInitDate = unpacker.GetInt("join_init_date");
        
		    item.JoinSerialNo = unpacker.GetInt("join_serial_no");
        
		    item.BusinessAmount = unpacker.GetDouble("business_amount");
        
		    item.WithdrawAmount = unpacker.GetDouble("withdraw_amount");
        
		    item.BusinessPrice = unpacker.GetDouble("business_price");
        
		    item.BusinessBalance = unpacker.GetDouble("business_balance");
        
		    item.ClearBalance = unpacker.GetDouble("clear_balance");
        
		    item.PrevBalance = unpacker.GetDouble("prev_balance");
        
		    item.ErrorNo = unpacker.GetInt("error_no");
        
		    item.EntrustStatus = unpacker.GetChar("entrust_status");
        
		    item.FareKind = unpacker.GetInt("fare_kind");
        
		    item.OrigEntrustNo = unpacker.GetInt("orig_entrust_no");
        
		    item.DirectNo = unpacker.GetInt("direct_no");
        
		    item.SchemeNo = unpacker.GetStr("scheme_no");
        
		    item.SchemedetailNo = unpacker.GetStr("schemedetail_no");
        
		    item.SysnodeIdT = unpacker.GetInt("sysnode_id_t");
        
		    item.MaxPriceLevels = unpacker.GetInt("max_price_levels");
        
		    item.TradeTimeType = unpacker.GetChar("trade_time_type");
        
		    item.ExchangeRate = unpacker.GetDouble("exchange_rate");
        
		    item.AuditStatus = unpacker.GetChar("audit_status");
        
		    item.AuditTime = unpacker.GetInt("audit_time");
        
		    item.AuditOperatorNo = unpacker.GetStr("audit_operator_no");
        
		    item.AuditMode = unpacker.GetChar("audit_mode");
        
		    item.OrderNo = unpacker.GetInt("order_no");
        
		    item.OrganProp = unpacker.GetChar("organ_prop");
        
		    item.PositionStr = unpacker.GetStr("position_str");
        	    // The add follows all reads, so an exception in any Get call leaves no partly
        	    // filled item in the collection.
        	    this.Response.Add(item);
        }

        /// <summary>
        /// A wrong type fails at the cast with InvalidCastException, and nothing is added.
        /// </summary>
        public void Parser(object info)
        {
            this.Response.Add((PBOX.ShareRiskMonitor.Sdk.Model.F6109502_Info)info);
        }
        #endregion
    }
}
