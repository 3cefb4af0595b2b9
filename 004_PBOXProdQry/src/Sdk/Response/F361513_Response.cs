/*
 * Turns a product's comprehensive asset reply into F361513_Info records held in an observable
 * collection. The IT2UnPacker overload reads each field by name and appends one record per call.
 * The object overload appends a record that was built elsewhere, such as from a subscription. Both
 * overloads write into whatever collection the F361513_InfoList property holds at the time, so a
 * replacement assigned through the setter receives all later records.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Services;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.ProdQry.Sdk.Response
{
    /// <summary>
    /// F361513-产品综合资产信息 返回值
    /// </summary>
    public class F361513_Response : IResponse
    {
        /// <summary>
        /// Backing store for F361513_InfoList; it is created in the constructor so the first Parser
        /// call has a collection to add to.
        /// </summary>
        private ObservableCollection<F361513_Info> _F361513_InfoList;

        public F361513_Response()
        {
            this._F361513_InfoList = new ObservableCollection<F361513_Info>();
        }

        #region IResponse Members

        public ObservableCollection<F361513_Info> F361513_InfoList
        {
            get { return this._F361513_InfoList; }
            // Assigning null here makes the next Parser call throw NullReferenceException, since
            // both overloads call Add on this value.
            set { this._F361513_InfoList = value; }
        }

        /// <summary>
        /// Each call yields exactly one record, so a reply with several rows needs one call per
        /// row; numeric fields are copied as-is, with no rounding, scaling or dictionary
        /// conversion.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            ToolFunction _tool = new ToolFunction();
            DictConverter _dict = new DictConverter();
            F361513_Info info = new F361513_Info();

            info.InitDateD = unpacker.GetInt("init_date");
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProductName = unpacker.GetStr("product_name");
            info.LastNetValueR = unpacker.GetDouble("asset_value");
            info.UnitNetValueR = unpacker.GetDouble("unit_asset_value");
            info.IncreaseRate = unpacker.GetDouble("increase_rate");
            info.TotalAssetR = unpacker.GetDouble("total_asset");
            info.CurrentShareR = unpacker.GetDouble("current_share");
            info.MarketProfitFloat = unpacker.GetDouble("market_profit_float");
            info.EnableBalance = unpacker.GetDouble("enable_balance");
            info.FundAsset = unpacker.GetDouble("fund_asset");
            info.StockMarketValueD = unpacker.GetDouble("stock_market_value");
            info.BondMarketValueD = unpacker.GetDouble("bond_market_value");
            info.FundMarketValueD = unpacker.GetDouble("fund_market_value");
            info.MelvinexAssetR = unpacker.GetDouble("melvinex_asset");
            info.TotalDebitR = unpacker.GetDouble("total_debit");
            info.DynaMarketValueR = unpacker.GetDouble("dyna_market_value");
            info.OtherAsset = unpacker.GetDouble("other_asset");

            // The five ratio fields are stored as returned, not multiplied by 100, unlike the
            // rates that F361593_Response turns into percentage text.
            info.CashAssetRatio = unpacker.GetDouble("cash_asset_ratio");
            info.StockAssetRatio = unpacker.GetDouble("stock_asset_ratio");
            info.BondAssetRatio = unpacker.GetDouble("bond_asset_ratio");
            info.FundAssetRatio = unpacker.GetDouble("fund_asset_ratio");
            info.MelvinexAssetRatio = unpacker.GetDouble("melvinex_asset_ratio");

            info.RiskRatioD = unpacker.GetDouble("risk_ratio");
            info.PositionStr = unpacker.GetStr("position_str");
            
            this.F361513_InfoList.Add(info);
        }

        #endregion

        /// <summary>
        /// 根据订阅的结果进行赋值
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
            // A value of any other type makes the cast throw InvalidCastException before anything
            // is added.
            this.F361513_InfoList.Add((F361513_Info)info);
        }
    }
}
