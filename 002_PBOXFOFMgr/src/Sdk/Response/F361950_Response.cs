/*
 * Collects records from a response into an observable collection of F361950_Info. Each
 * Parser(unpacker) call reads one row's fields by name into a fresh item and appends it.
 * Parser(object) appends an item built elsewhere. Both paths share the collection the constructor
 * creates empty. Because it is an ObservableCollection, each append raises CollectionChanged, so
 * anything bound to it sees rows as they arrive.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;
using System.Collections.ObjectModel;


namespace PBOX.FOFMgr.Sdk.Response
{
    public class F361950_Response : IResponse
    {
        public F361950_Response()
        {
            // Created here so Parser can append at once; an empty reply leaves an empty collection
            // rather than null.
            F361950_InfoList = new ObservableCollection<F361950_Info>();
        }

        ObservableCollection<F361950_Info> _F361950_InfoList;
        public ObservableCollection<F361950_Info> F361950_InfoList
        {
            get { return _F361950_InfoList; }
            // Replacing the collection detaches any observer of the old instance, and assigning
            // null makes the next Parser call throw.
            set { _F361950_InfoList = value; }
        }

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Each call builds a new item, so rows never share an object, and reading the same row
            // twice yields two equal entries.
            F361950_Info info = new F361950_Info();
            info.EntrustNo = unpacker.GetInt("entrust_no");
            info.InitDate = unpacker.GetInt("init_date");
            // Dates and times such as init_date, entrust_time and report_time are read as plain
            // integers and are not converted to DateTime.
            info.EntrustTime = unpacker.GetInt("entrust_time");
            info.MelvinexCode = unpacker.GetStr("melvinex_code");
            info.EntrustStatus = unpacker.GetChar("entrust_status");
            info.EntrustBs = unpacker.GetChar("entrust_bs");
            info.FuturesDirection = unpacker.GetChar("futures_direction");
            info.HedgeType = unpacker.GetChar("hedge_type");
            info.EntrustAmount = unpacker.GetDouble("entrust_amount");
            info.BusinessAmount = unpacker.GetDouble("business_amount");
            info.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price");
            info.BusinessBalance = unpacker.GetDouble("business_balance");
            info.CurrEntrustFare = unpacker.GetDouble("curr_entrust_fare");
            info.CurrEntrustMargin = unpacker.GetDouble("curr_entrust_margin");
            info.CurrExchEntrustMargin = unpacker.GetDouble("curr_exch_entrust_margin");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            info.MoneyType = unpacker.GetStr("money_type");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.EntrustType = unpacker.GetChar("entrust_type");
            info.EntrustProp = unpacker.GetStr("entrust_prop");
            info.BatchNo = unpacker.GetInt("batch_no");
            info.ConfirmId = unpacker.GetStr("confirm_id");
            info.TimeCondition = unpacker.GetChar("time_condition");
            info.ForcedropReason = unpacker.GetChar("forcedrop_reason");
            info.OpBranchNo = unpacker.GetInt("op_branch_no");
            info.OperatorNo = unpacker.GetStr("operator_no");
            info.OpEntrustWay = unpacker.GetChar("op_entrust_way");
            info.OpStation = unpacker.GetStr("op_station");
            info.ReportTime = unpacker.GetInt("report_time");
            info.ClientNameP = unpacker.GetStr("client_name_p");
            info.BranchNameT = unpacker.GetStr("branch_name_t");
            info.OperatorName = unpacker.GetStr("operator_name");
            info.MelvinexName = unpacker.GetStr("melvinex_name");
            info.AmountPerHand = unpacker.GetInt("amount_per_hand");
            info.FutucodeType = unpacker.GetStr("futucode_type");
            info.MelvinexReportUnit = unpacker.GetChar("melvinex_report_unit");
            info.ErrorMsg = unpacker.GetStr("error_msg");
            info.PositionStr = unpacker.GetStr("position_str");

            F361950_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // An argument of another type throws InvalidCastException before anything is added, so
            // the collection is unchanged on failure.
            F361950_InfoList.Add((F361950_Info)info);
        }
    }
}
