/*
 * Turns rows of a futures position statistics reply into F361660_Info records held in an
 * observable collection. Parser(IT2UnPacker) copies prices, margins and incomes as raw doubles and
 * converts coded fields to display text through DictConverter. It also reduces the buy/sell flag
 * to a two-way label before appending one record per call. Parser(object) appends a ready record,
 * and both overloads write to whatever collection the property currently holds.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

using PBOX.ProdQry.Sdk.Model;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.ProdQry.Sdk.Response
{
    /// <summary>
    /// F361660-期货持仓统计查询 返回值
    /// </summary>
    public class F361660_Response : IResponse
    {
        private ObservableCollection<F361660_Info> _F361660_Info;

        public F361660_Response()
        {
            this._F361660_Info = new ObservableCollection<F361660_Info>();
        }

        #region IResponse Members

        public ObservableCollection<F361660_Info> F361660_InfoList
        {
            get { return this._F361660_Info; }
            // Assigning null makes later Parser calls throw NullReferenceException.
            set { this._F361660_Info = value; }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            DictConverter _dict = new DictConverter();
            F361660_Info info = new F361660_Info();

            info.InitDate = unpacker.GetInt("init_date");
            info.MelvinexCode = unpacker.GetStr("melvinex_code");
            info.MelvinexNameT = unpacker.GetStr("melvinex_name");
            // futucode_type and exchange_type are read as strings, while hedge_type below is read
            // with GetChar; each goes to DictConverter with its own dictionary id.
            info.FutucodeTypeT = _dict.Convert(unpacker.GetStr("futucode_type"), typeof(string), "250026", null).ToString();
            info.ExchangeTypeR = _dict.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProductName = unpacker.GetStr("product_name");
            info.CurrentAmountR = unpacker.GetDouble("current_amount");
            info.TodayAmount = unpacker.GetDouble("today_amount");
            char entrust_bs = unpacker.GetChar("entrust_bs");
            // Only '1' maps to "多"; every other character, including an unexpected code, becomes
            // "空", so the label never shows an unknown direction.
            info.EntrustBsT = entrust_bs == '1' ? "多" : "空";
            info.HedgeType = _dict.Convert(unpacker.GetChar("hedge_type"), typeof(string), "250046", null).ToString();
            info.MelvinexLastPrice = unpacker.GetDouble("melvinex_last_price");
            info.PreSquarePrice = unpacker.GetDouble("pre_square_price");
            info.AverageOpenPrice = unpacker.GetDouble("average_open_price");
            info.AverageHoldPrice = unpacker.GetDouble("average_hold_price");
            info.HoldMargin = unpacker.GetDouble("hold_margin");
            info.HoldIncomeFloatR = unpacker.GetDouble("hold_income_float");
            info.MarketProfitR = unpacker.GetDouble("market_profit");
            info.HoldIncomeR = unpacker.GetDouble("hold_income");
            info.DropIncomeR = unpacker.GetDouble("drop_income");
            info.TodayDropIncomeR = unpacker.GetDouble("today_drop_income");
            info.SumIncomeR = unpacker.GetDouble("sum_income");
            info.PositionStr = unpacker.GetStr("position_str");

            this.F361660_InfoList.Add(info);
        }

        #endregion

        /// <summary>
        /// 根据订阅的结果进行赋值
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
            // The cast throws InvalidCastException for other types, leaving the collection
            // unchanged.
            this.F361660_InfoList.Add((F361660_Info)info);
        }
    }
}
