/*
 * Fills an F6111000_Info from a reply to request 6111000, either by reading named fields from an
 * unpacker or by taking an info object that is already built. The constructor creates the info
 * first, so Parser(IT2UnPacker) can set its properties directly. Parser(object) replaces that
 * instance instead.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Common.Sdk.Model;

namespace PBOX.ProductMonitor.Common.Sdk.Response
{
    public class F6111000_Response : IResponse
    {
        /// <summary>
        /// Without this instance, the first assignment in Parser(IT2UnPacker) would throw a
        /// NullReferenceException.
        /// </summary>
        public F6111000_Response()
        {
            this.F6111000_Info = new F6111000_Info();
        }

        private F6111000_Info info;

        public F6111000_Info F6111000_Info
        {
            get { return info; }
            set { info = value; }
        }

        /// <summary>
        /// Each value is read by field name and written straight into the existing info object.
        /// error_no and error_info are copied like any other field rather than checked here.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F6111000_Info.BranchNo = unpacker.GetInt("branch_no");
            F6111000_Info.ExchangeType = unpacker.GetStr("exchange_type");
            F6111000_Info.StockCode = unpacker.GetStr("stock_code");
            F6111000_Info.StockName = unpacker.GetStr("stock_name");
            F6111000_Info.StockType = unpacker.GetStr("stock_type");
            F6111000_Info.MoneyType = unpacker.GetStr("money_type");
            // Prices are read as doubles; amounts, dates and par value as integers, and the balances and
            // quotas below are read as doubles.
            F6111000_Info.LastPrice = unpacker.GetDouble("last_price");
            F6111000_Info.UpPrice = unpacker.GetDouble("up_price");
            F6111000_Info.DownPrice = unpacker.GetDouble("down_price");
            F6111000_Info.HighAmount = unpacker.GetInt("high_amount");
            F6111000_Info.LowAmount = unpacker.GetInt("low_amount");
            // The flag fields are read as single characters rather than strings.
            F6111000_Info.HandFlag = unpacker.GetChar("hand_flag");
            F6111000_Info.StockInterest = unpacker.GetInt("stock_interest");
            F6111000_Info.NoticeNo = unpacker.GetInt("notice_no");
            F6111000_Info.NoticeInfo = unpacker.GetStr("notice_info");
            F6111000_Info.DelistFlag = unpacker.GetChar("delist_flag");
            F6111000_Info.DelistDate = unpacker.GetInt("delist_date");
            F6111000_Info.ParValue = unpacker.GetInt("par_value");
            F6111000_Info.ErrorNo = unpacker.GetInt("error_no");
            F6111000_Info.ErrorInfo = unpacker.GetStr("error_info");
            F6111000_Info.StbtransType = unpacker.GetChar("stbtrans_type");
            F6111000_Info.StbtransStatus = unpacker.GetChar("stbtrans_status");
            F6111000_Info.EnableAmount = unpacker.GetDouble("enable_amount");
            F6111000_Info.EnableBalance = unpacker.GetDouble("enable_balance");
            F6111000_Info.CreditBalance = unpacker.GetDouble("credit_balance");
            F6111000_Info.FinUsedQuota = unpacker.GetDouble("fin_used_quota");
            F6111000_Info.SloUsedQuota = unpacker.GetDouble("slo_used_quota");
            F6111000_Info.BondTerm = unpacker.GetInt("bond_term");
            F6111000_Info.FundUsedDays = unpacker.GetInt("fund_used_days");
            F6111000_Info.BuyUnit = unpacker.GetInt("buy_unit");
            F6111000_Info.SellUnit = unpacker.GetInt("sell_unit");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other type. A null argument is accepted and
        /// leaves the property null, and a later Parser(IT2UnPacker) call would then throw.
        /// </summary>
        public void Parser(object info)
        {
            this.F6111000_Info = (F6111000_Info)info;
        }

    }
}
