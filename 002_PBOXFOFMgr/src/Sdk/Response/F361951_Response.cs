/*
 * Collects records from a response into an observable collection of F361951_Info. Parser(unpacker)
 * reads the current row's fields by name into a new item and appends it, one item per call.
 * Parser(object) appends an item built elsewhere. Both write to the collection the constructor
 * creates, and each append raises CollectionChanged for any bound view.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;
using System.Collections.ObjectModel;


namespace PBOX.FOFMgr.Sdk.Response
{
    public class F361951_Response : IResponse
    {
        public F361951_Response()
        {
            // Created up front so Parser never meets a null collection, unless the setter is later
            // given null.
            F361951_InfoList = new ObservableCollection<F361951_Info>();
        }


        ObservableCollection<F361951_Info> _F361951_InfoList;
        public ObservableCollection<F361951_Info> F361951_InfoList
        {
            get { return _F361951_InfoList; }
            // Assigning a new collection leaves observers of the old one behind, and items added
            // before the swap stay in the old instance.
            set { _F361951_InfoList = value; }
        }

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            F361951_Info info = new F361951_Info();
            // Dates and times (init_date, business_time, curr_date, curr_time, report_time) come
            // in as integers and are kept that way.
            info.InitDate = unpacker.GetInt("init_date");
            info.SerialNo = unpacker.GetInt("serial_no");
            info.BusinessTime = unpacker.GetInt("business_time");
            info.MelvinexCode = unpacker.GetStr("melvinex_code");
            info.EntrustBs = unpacker.GetChar("entrust_bs");
            info.FuturesDirection = unpacker.GetChar("futures_direction");
            info.MelvinexBusinessPrice = unpacker.GetDouble("melvinex_business_price");
            info.BusinessBalance = unpacker.GetDouble("business_balance");
            info.BusinessAmount = unpacker.GetDouble("business_amount");
            info.CurrDate = unpacker.GetInt("curr_date");
            info.CurrTime = unpacker.GetInt("curr_time");
            info.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            info.BusinessId = unpacker.GetStr("business_id");
            info.HedgeType = unpacker.GetChar("hedge_type");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.FutucodeType = unpacker.GetStr("futucode_type");
            info.BusinessFare = unpacker.GetDouble("business_fare");
            info.BusinessMargin = unpacker.GetDouble("business_margin");
            info.BranchNameT = unpacker.GetStr("branch_name_t");
            info.ClientNameP = unpacker.GetStr("client_name_p");
            info.MelvinexName = unpacker.GetStr("melvinex_name");
            info.EntrustNo = unpacker.GetInt("entrust_no");
            info.ReportTime = unpacker.GetInt("report_time");
            info.EntrustType = unpacker.GetChar("entrust_type");
            info.OpBranchNo = unpacker.GetInt("op_branch_no");
            info.OperatorNo = unpacker.GetStr("operator_no");
            info.OpEntrustWay = unpacker.GetChar("op_entrust_way");
            info.OpStation = unpacker.GetStr("op_station");
            info.PreSquarePrice = unpacker.GetDouble("pre_square_price");
            info.SquarePrice = unpacker.GetDouble("square_price");
            info.PositionStr = unpacker.GetStr("position_str");

            // The item is appended only after every field is read, so if a read throws partway,
            // the collection is unchanged.
            F361951_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // An argument that is not an F361951_Info throws InvalidCastException, and nothing is
            // added.
            F361951_InfoList.Add((F361951_Info)info);
        }
    }
}
