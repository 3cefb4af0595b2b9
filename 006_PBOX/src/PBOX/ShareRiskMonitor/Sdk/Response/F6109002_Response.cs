/*
 * Collects rows of an IT2UnPacker result as F6109002_Info objects in an observable collection.
 * Each Parser(IT2UnPacker) call builds one new item from the unpacker's current values and appends
 * it, so items keep call order. Nothing here moves the unpacker to another row. Parser(object)
 * appends an item built elsewhere. Both overloads add to whatever collection Response holds at
 * call time.
 */
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using System.Collections.ObjectModel;
using HSUCF.Communication;


namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F6109002_Response : IResponseCollection<F6109002_Info>
    {
        /// <summary>
        /// Starts as null, but the constructor always replaces it, so a new instance never appends
        /// into null.
        /// </summary>
        private ObservableCollection<PBOX.ShareRiskMonitor.Sdk.Model.F6109002_Info> _Response = null;

        #region IResponse 成员
	
        public F6109002_Response()
        {
            _Response = new ObservableCollection<F6109002_Info>();
        }
        

        public ObservableCollection< PBOX.ShareRiskMonitor.Sdk.Model.F6109002_Info> Response
        {
            get
            {
                return _Response;
            }
            // Items already added stay in the old collection. After a null is assigned, both
            // Parser overloads throw NullReferenceException at Add.
            set
            {
                _Response = value;
            }
        }

        /// <summary>
        /// Reads a fixed list of named fields with no checks or defaults. Integers go to dates,
        /// times and numbers, single characters to code fields, doubles to amounts, prices and
        /// balances, and strings to the rest. Whatever the unpacker returns for a field is stored
        /// unchanged.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            PBOX.ShareRiskMonitor.Sdk.Model.F6109002_Info item = new PBOX.ShareRiskMonitor.Sdk.Model.F6109002_Info();
 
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
        
		    item.TradeUnit = unpacker.GetStr("trade_unit");
        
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
        
		    // EntrustProp is filled from the field named pt_entrust_prop, not entrust_prop.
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
        
		    // algo_ordid is read here, but the F6109502 parser does not read it.
		    item.AlgoOrdid = unpacker.GetStr("algo_ordid");
        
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
        	    // The add comes after every read, so an exception from any Get call leaves the
        	    // collection unchanged.
        	    this.Response.Add(item);
        }

        /// <summary>
        /// Adds a prebuilt item as given. An object of another type throws InvalidCastException at
        /// the cast, and nothing is added.
        /// </summary>
        public void Parser(object info)
        {
            this.Response.Add((PBOX.ShareRiskMonitor.Sdk.Model.F6109002_Info)info);
        }
        #endregion
    }
}
