/*
 * Builds F361592_Info position records from a position-query reply and keeps them in an observable
 * collection. Each Parser(IT2UnPacker) call reads one record's fields by name, runs the exchange
 * and asset-type codes through DictConverter, and appends the record. Parser(object) appends a
 * record that was already built, such as one pushed by a subscription. No ToolFunction formatting
 * is used here, so init_date stays a raw integer.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.ProdQry.Sdk.Response
{
    /// <summary>
    /// F361592-持仓查询 返回对象
    /// </summary>
    public class F361592_Response : IResponse
    {
        /// <summary>
        /// Created in the constructor so the first Parser call has a list to add to.
        /// </summary>
        private ObservableCollection<F361592_Info> _my_F361592_InfoList;

        public F361592_Response()
        {
            this._my_F361592_InfoList = new ObservableCollection<F361592_Info>();
        }

        #region IResponse 成员

        public ObservableCollection<F361592_Info> F361592_InfoList
        {
            get { return this._my_F361592_InfoList; }
            // A replaced collection receives all later records; null makes both Parser overloads
            // throw NullReferenceException.
            set { this._my_F361592_InfoList = value; }
        }

        /// <summary>
        /// 根据订阅的结果进行赋值
        /// </summary>
        /// <param name="info"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            DictConverter _dict = new DictConverter();
            F361592_Info info = new F361592_Info();
            info.InitDate = unpacker.GetInt("init_date");
            info.StockCode = unpacker.GetStr("stock_code");
            info.StockName = unpacker.GetStr("stock_name");
            // exchange_type is read as a string before conversion, and the converted value's
            // ToString is what the record keeps.
            info.ExchangeTypeR = _dict.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProductName = unpacker.GetStr("product_name");
            info.BeginAmount = unpacker.GetDouble("begin_amount");
            info.CurrentAmountR = unpacker.GetDouble("current_amount");
            info.OccurAmountR = unpacker.GetDouble("occur_amount");
            info.EnableAmount = unpacker.GetDouble("enable_amount");
            info.MarketProfitFloat = unpacker.GetDouble("market_profit_float");
            info.LastPrice = unpacker.GetDouble("last_price");
            info.CostPriceS = unpacker.GetDouble("cost_price");
            info.CostBalance = unpacker.GetDouble("cost_balance");
            info.CostBalanceRatio = unpacker.GetDouble("cost_balance_ratio");
            info.MarketValueR = unpacker.GetDouble("market_value");
            info.MarketValueRatio = unpacker.GetDouble("market_value_ratio");
            info.SumIncomeR = unpacker.GetDouble("sum_income");
            info.RealBuyAmountR = unpacker.GetDouble("real_buy_amount");
            info.AvBuyPriceR = unpacker.GetDouble("av_buy_price");
            info.RealSellAmountR = unpacker.GetDouble("real_sell_amount");
            info.AvSellPrice = unpacker.GetDouble("av_sell_price");

            // The three amount ratios are stored as returned, with no multiplication by 100.
            info.CirculateAmountRatio = unpacker.GetDouble("circulate_amount_ratio");
            info.CapitalAmountRatio = unpacker.GetDouble("capital_amount_ratio");
            info.ScaleAmountRatio = unpacker.GetDouble("scale_amount_ratio");

            info.PtassetType = _dict.Convert(unpacker.GetStr("ptasset_type"), typeof(string), "37044", null).ToString();
            info.PtassetTypeDetail = _dict.Convert(unpacker.GetStr("ptasset_type_detail"), typeof(string), "37052", null).ToString();

            info.PositionStr = unpacker.GetStr("position_str");
            this.F361592_InfoList.Add(info);
        }

        #endregion

        /// <summary>
        /// 根据订阅的结果进行赋值
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
            // The cast throws InvalidCastException for any other type, so nothing is added in that
            // case.
            this.F361592_InfoList.Add((F361592_Info)info);
        }
    }
}
