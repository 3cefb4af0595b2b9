/*
 * Maps each unpacked deal row of response 361575 onto a Deal_Info and appends it to an observable
 * list; the object overload appends rows that are already built. Each field in the list of output
 * fields is read by name with a typed getter, passing 0, an empty string or a space as second
 * argument according to the type. The list only grows, as nothing in the class removes items.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    public class F361575_Response : IResponse
    {
        private ObservableCollection<Deal_Info> _deal_InfoList;

        // --后台接口对应输出字段：
        // --init_date
        // --serial_no
        // --curr_date
        // --curr_time
        // --exchange_type
        // --stock_code
        // --entrust_bs
        // --pt_entrust_prop
        // --entrust_no
        // --business_amount
        // --business_price
        // --business_balance
        // --business_time
        // --real_type
        // --real_status
        // --position_str
        // --business_id
        // --stock_name
        // --stock_type
        // --money_type
        // --prod_account
        // --prod_code
        // --futucode_type
        // --melvinex_code
        // --hedge_type
        // --futures_direction
        // --melvinex_business_price
        // --business_fare
        // --business_margin
        // --melvinex_name

        public F361575_Response()
        {
            this._deal_InfoList = new ObservableCollection<Deal_Info>();
        }

        #region Property

        /// <summary>
        /// 对应Business.F361575
        /// </summary>
        public ObservableCollection<Deal_Info> Deal_InfoList
        {
            get { return this._deal_InfoList; }
            set { this._deal_InfoList = value; }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// 解包函数，对于需要从报文中获取数核的数据，需要重写该方法
        /// </summary>
        /// <param name="unpacker">报文</param>
        public void Parser(IT2UnPacker unpacker)
        {
            // A new object per call keeps each deal a separate list entry.
            Deal_Info info = new Deal_Info();

            info.InitDate = unpacker.GetInt("init_date", 0);
            // serial_no is an integer, read with 0 as second argument like the date and time
            // fields around it.
            info.SerialNo = unpacker.GetInt("serial_no", 0);
            info.CurrDate = unpacker.GetInt("curr_date", 0);
            info.CurrTime = unpacker.GetInt("curr_time", 0);
            info.ExchangeType = unpacker.GetStr("exchange_type", "");
            info.StockCode = unpacker.GetStr("stock_code", "");
            info.EntrustBs = unpacker.GetChar("entrust_bs", ' ');
            info.PtEntrustProp = unpacker.GetStr("pt_entrust_prop", "");
            // entrust_no is read the same way as in the entrust response, so values from the two
            // lists can be matched on it.
            info.EntrustNo = unpacker.GetInt("entrust_no", 0);
            info.BusinessAmount = unpacker.GetDouble("business_amount", 0);
            info.BusinessPrice = unpacker.GetDouble("business_price", 0);
            info.BusinessBalance = unpacker.GetDouble("business_balance", 0);
            // business_time is an integer like curr_time, not a DateTime.
            info.BusinessTime = unpacker.GetInt("business_time", 0);
            // real_type and real_status are single character codes with a space as second
            // argument.
            info.RealType = unpacker.GetChar("real_type", ' ');
            info.RealStatus = unpacker.GetChar("real_status", ' ');
            info.PositionStr = unpacker.GetStr("position_str", "");
            // business_id is kept as a string, unlike the numeric serial_no and entrust_no.
            info.BusinessId = unpacker.GetStr("business_id", "");
            info.StockName = unpacker.GetStr("stock_name", "");
            info.StockType = unpacker.GetStr("stock_type", "");
            info.MoneyType = unpacker.GetStr("money_type", "");
            info.ProdAccount = unpacker.GetStr("prod_account", "");
            info.ProdCode = unpacker.GetStr("prod_code", "");
            info.FutucodeType = unpacker.GetStr("futucode_type", "");
            info.MelvinexCode = unpacker.GetStr("melvinex_code", "");
            info.HedgeType = unpacker.GetChar("hedge_type", ' ');
            info.FuturesDirection = unpacker.GetChar("futures_direction", ' ');
            // Price, fare and margin of the deal are doubles read from their own fields; none is
            // computed from business_amount or business_price here.
            info.MelvinexBusinessPrice = unpacker.GetDouble("melvinex_business_price", 0);
            info.BusinessFare = unpacker.GetDouble("business_fare", 0);
            info.BusinessMargin = unpacker.GetDouble("business_margin", 0);
            info.MelvinexName = unpacker.GetStr("melvinex_name", "");

            this._deal_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            this._deal_InfoList.Add((Deal_Info)info);
        }

        #endregion Method
    }
}
