/*
 * Collects the rows of a query result into an observable list of F112020_Info records, adding one
 * record per call. Parser(IT2UnPacker) reads the current row's fields by column name and appends a
 * new record. Parser(object) appends a record that was built elsewhere. The list's order follows
 * the order of the calls, and each append raises a collection-changed notification.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112020_Response : IResponse
    {
        public F112020_Response()
        {
            // The list is created here so that either parser can append from the first call. If
            // the setter later assigns null, the next Parser call throws a NullReferenceException.
            F112020_InfoList = new ObservableCollection<F112020_Info>();
        }

        private ObservableCollection<F112020_Info> m_info;
        /// <summary>
        /// The setter replaces the whole list, so records appended before the swap stay in the old
        /// list.
        /// </summary>
        public ObservableCollection<F112020_Info> F112020_InfoList
        {
            get { return m_info; }
            set { m_info = value; }
        }
        public void Parser(IT2UnPacker unpacker)
        {
            // Each call builds a fresh record, so rows never share state. The unpacker is read at
            // whatever row it is on and is not advanced here.
            F112020_Info info = new F112020_Info();
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.StockTypeAss = unpacker.GetChar("stock_type_ass");
            info.StockType = unpacker.GetStr("stock_type");
            info.SubStockType = unpacker.GetStr("sub_stock_type");
            info.TypeName = unpacker.GetStr("type_name");
            info.MoneyType = unpacker.GetStr("money_type");
            info.FrozenCode = unpacker.GetStr("frozen_code");
            info.Trustee = unpacker.GetChar("trustee");
            info.Overdraw = unpacker.GetChar("overdraw");
            info.AssetFlag = unpacker.GetChar("asset_flag");
            // Each field uses the getter for its type: GetStr for codes and names, GetChar for
            // one-character values, GetInt for unit counts and GetDouble for amounts and balances.
            info.AmountPerHand = unpacker.GetInt("amount_per_hand");
            info.StoreUnit = unpacker.GetInt("store_unit");
            info.ReportUnit = unpacker.GetInt("report_unit");
            info.BuyUnit = unpacker.GetInt("buy_unit");
            info.SellUnit = unpacker.GetInt("sell_unit");
            info.PriceStep = unpacker.GetInt("price_step");
            info.PriceGrade = unpacker.GetInt("price_grade");
            info.ReportDirection = unpacker.GetChar("report_direction");
            info.FundDirection = unpacker.GetChar("fund_direction");
            info.StockDirection = unpacker.GetChar("stock_direction");
            info.FundFrozen = unpacker.GetChar("fund_frozen");
            info.FundRealBack = unpacker.GetChar("fund_real_back");
            info.StockRealBack = unpacker.GetChar("stock_real_back");
            info.MatchType = unpacker.GetChar("match_type");
            info.TnType = unpacker.GetChar("tn_type");
            info.FundBackN = unpacker.GetInt("fund_back_n");
            info.StockBackN = unpacker.GetInt("stock_back_n");
            info.ParValue = unpacker.GetDouble("par_value");
            info.DefaultpriceType = unpacker.GetChar("defaultprice_type");
            info.LimitpriceType = unpacker.GetChar("limitprice_type");
            info.BasepriceType = unpacker.GetChar("baseprice_type");
            info.BuyClient = unpacker.GetStr("buy_client");
            info.SellClient = unpacker.GetStr("sell_client");
            info.BuyHolder = unpacker.GetStr("buy_holder");
            info.SellHolder = unpacker.GetStr("sell_holder");
            info.EnEntrustWay = unpacker.GetStr("en_entrust_way");
            info.EligRiskLevel = unpacker.GetInt("elig_risk_level");
            info.LimitValueUp = unpacker.GetInt("limit_value_up");
            info.LimitValueLow = unpacker.GetInt("limit_value_low");
            info.HighAmount = unpacker.GetDouble("high_amount");
            info.LowAmount = unpacker.GetDouble("low_amount");
            info.LowBalance = unpacker.GetDouble("low_balance");
            info.HighBalance = unpacker.GetDouble("high_balance");
            info.CancelLowBalance = unpacker.GetDouble("cancel_low_balance");
            info.CancelHighBalance = unpacker.GetDouble("cancel_high_balance");
            info.BondinvFlag = unpacker.GetChar("bondinv_flag");
            // The record is added only after every field is read, so a getter that throws leaves
            // the list unchanged.
            F112020_InfoList.Add(info);
        }

        /// <summary>
        /// The cast throws an InvalidCastException for any other type, and a null argument is added
        /// as a null entry.
        /// </summary>
        public void Parser(object info)
        {
            F112020_InfoList.Add((F112020_Info)info);
        }
    }
}
