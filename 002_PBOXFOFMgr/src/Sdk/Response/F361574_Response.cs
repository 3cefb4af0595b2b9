/*
 * Maps each unpacked entrust row of response 361574 onto an Entrust_Info and appends it to an
 * observable list; the object overload appends rows that are already built. Each field in the list
 * above is read by name with a typed getter plus a second argument chosen by type: 0 for integers
 * and doubles, an empty string for strings and a space for single character codes. A new field
 * needs a matching Entrust_Info property and one more read in Parser.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    public class F361574_Response : IResponse
    {
        private ObservableCollection<Entrust_Info> _entrust_InfoList;

        public F361574_Response()
        {
            this._entrust_InfoList = new ObservableCollection<Entrust_Info>();
        }

        #region Property

        /// <summary>
        /// 对应Business.F361574
        /// </summary>
        public ObservableCollection<Entrust_Info> Entrust_InfoList
        {
            get { return this._entrust_InfoList; }
            set { this._entrust_InfoList = value; }
        }



        #endregion

        #region Method


        //--后台接口对应输出字段：
        //--init_date
        //--entrust_no
        //--curr_date
        //--curr_time
        //--exchange_type
        //--stock_code
        //--stock_type
        //--money_type
        //--entrust_bs
        //--entrust_amount
        //--entrust_price
        //--entrust_type
        //--pt_entrust_prop
        //--report_time
        //--business_amount
        //--withdraw_amount
        //--business_price
        //--business_balance
        //--clear_balance
        //--prev_balance
        //--stock_name
        //--position_str
        //--entrust_status
        //--prod_account
        //--prod_code
        //--feedback_time
        //--hedge_type
        //--futucode_type
        //--melvinex_code
        //--orig_entrust_no
        //--futures_direction
        //--forcedrop_reason
        //--volume_condition
        //--time_condition
        //--entrust_margin
        //--entrust_fare
        //--exch_entrust_margin
        //--curr_entrust_margin
        //--curr_entrust_fare
        //--curr_exch_entrust_margin
        //--melvinex_entrust_price
        //--melvinex_name
        //--second_code
        //--arbitleg_count
        //--arbit_code
        //--cancel_amount

        /// <summary>
        /// 解包函数，对于需要从报文中获取数核的数据，需要重写该方法
        /// </summary>
        /// <param name="unpacker">报文</param>
        public void Parser(IT2UnPacker unpacker)
        {

            // One new object per call, so repeated calls add separate rows and never overwrite an
            // earlier one.
            Entrust_Info info = new Entrust_Info();

            info.InitDate = unpacker.GetInt("init_date", 0);
            info.EntrustNo = unpacker.GetInt("entrust_no", 0);
            info.CurrDate = unpacker.GetInt("curr_date", 0);
            info.CurrTime = unpacker.GetInt("curr_time", 0);
            // exchange_type, stock_code, stock_type and money_type are kept as strings, with an
            // empty string as second argument.
            info.ExchangeType = unpacker.GetStr("exchange_type", "");
            info.StockCode = unpacker.GetStr("stock_code", "");
            info.StockType = unpacker.GetStr("stock_type", "");
            info.MoneyType = unpacker.GetStr("money_type", "");
            // entrust_bs is a single character code; its second argument is a space, the same
            // placeholder used for entrust_type, entrust_status and the futures codes below.
            info.EntrustBs = unpacker.GetChar("entrust_bs", ' ');
            // Quantities and prices are doubles with 0 as second argument; business_amount,
            // withdraw_amount and cancel_amount are separate fields, and none is derived from
            // another here.
            info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0);
            info.EntrustPrice = unpacker.GetDouble("entrust_price", 0);
            info.EntrustType = unpacker.GetChar("entrust_type", ' ');
            info.PtEntrustProp = unpacker.GetStr("pt_entrust_prop", "");
            info.ReportTime = unpacker.GetInt("report_time", 0);
            info.BusinessAmount = unpacker.GetDouble("business_amount", 0);
            info.WithdrawAmount = unpacker.GetDouble("withdraw_amount", 0);
            info.BusinessPrice = unpacker.GetDouble("business_price", 0);
            info.BusinessBalance = unpacker.GetDouble("business_balance", 0);
            info.ClearBalance = unpacker.GetDouble("clear_balance", 0);
            info.PrevBalance = unpacker.GetDouble("prev_balance", 0);
            info.StockName = unpacker.GetStr("stock_name", "");
            info.PositionStr = unpacker.GetStr("position_str", "");
            info.EntrustStatus = unpacker.GetChar("entrust_status", ' ');
            info.ProdAccount = unpacker.GetStr("prod_account", "");
            info.ProdCode = unpacker.GetStr("prod_code", "");
            info.FeedbackTime = unpacker.GetInt("feedback_time", 0);
            // hedge_type, futures_direction, forcedrop_reason, volume_condition and time_condition
            // are read as characters, while futucode_type stays a string.
            info.HedgeType = unpacker.GetChar("hedge_type", ' ');
            info.FutucodeType = unpacker.GetStr("futucode_type", "");
            info.MelvinexCode = unpacker.GetStr("melvinex_code", "");
            // orig_entrust_no is read with the same integer getter as entrust_no, so the two hold
            // comparable values.
            info.OrigEntrustNo = unpacker.GetInt("orig_entrust_no", 0);
            info.FuturesDirection = unpacker.GetChar("futures_direction", ' ');
            info.ForcedropReason = unpacker.GetChar("forcedrop_reason", ' ');
            info.VolumeCondition = unpacker.GetChar("volume_condition", ' ');
            info.TimeCondition = unpacker.GetChar("time_condition", ' ');
            // The margin and fare figures each have a curr_ counterpart; every one is read from
            // its own field and none is computed from the others.
            info.EntrustMargin = unpacker.GetDouble("entrust_margin", 0);
            info.EntrustFare = unpacker.GetDouble("entrust_fare", 0);
            info.ExchEntrustMargin = unpacker.GetDouble("exch_entrust_margin", 0);
            info.CurrEntrustMargin = unpacker.GetDouble("curr_entrust_margin", 0);
            info.CurrEntrustFare = unpacker.GetDouble("curr_entrust_fare", 0);
            info.CurrExchEntrustMargin = unpacker.GetDouble("curr_exch_entrust_margin", 0);
            info.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price", 0);
            info.MelvinexName = unpacker.GetStr("melvinex_name", "");
            info.SecondCode = unpacker.GetStr("second_code", "");
            // arbitleg_count is the only count among the fields and is read as an integer.
            info.ArbitlegCount = unpacker.GetInt("arbitleg_count", 0);
            info.ArbitCode = unpacker.GetStr("arbit_code", "");
            info.CancelAmount = unpacker.GetDouble("cancel_amount", 0);


            this._entrust_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // Adds a prebuilt row; any other type throws InvalidCastException at the cast.
            this._entrust_InfoList.Add((Entrust_Info)info);
        }

        #endregion

    }
}
