/*
 * Converts a product credit-asset reply into F361593_Info records kept in an observable
 * collection, one contract per call. Parser(IT2UnPacker) applies three treatments: raw copies of
 * integers and doubles, DictConverter lookups that turn single-character or string codes into
 * display text, and string.Format calls that fix money and rate fields as two-decimal text at
 * parse time. Rates are also scaled to percentages before they are formatted. Parser(object)
 * appends a record built elsewhere, and both overloads add to whatever collection the property
 * currently holds.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;
using HSUF.Framework.Xaml.Converters;
using PBOX.ProdQry.Services;

namespace PBOX.ProdQry.Sdk.Response
{
    /// <summary>
    /// F361593-产品信用资产查询 返回值
    /// </summary>
    public class F361593_Response : IResponse
    {
        private ObservableCollection<F361593_Info> _F361593_InfoList;

        public F361593_Response()
        {
            this._F361593_InfoList = new ObservableCollection<F361593_Info>();
        }

        #region IResponse Members

        public ObservableCollection<F361593_Info> F361593_InfoList
        {
            get { return this._F361593_InfoList; }
            // Replacing the collection redirects later records to it; null makes both Parser
            // overloads throw NullReferenceException.
            set { this._F361593_InfoList = value; }
        }

        /// <summary>
        /// Each call adds exactly one entry, so a reply with several rows needs one call per row.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F361593_Info info = new F361593_Info();
            ToolFunction _tool = new ToolFunction();
            DictConverter _dict = new DictConverter();

            info.CompactId = unpacker.GetStr("compact_id");
            info.RetEndDate = unpacker.GetInt("ret_end_date");
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProdName = unpacker.GetStr("product_name");
            // Codes such as money_type are read with GetChar and handed to DictConverter with a
            // dictionary id; the converted value's ToString is stored, so the property holds text,
            // not the code.
            info.MoneyType = _dict.Convert(unpacker.GetChar("money_type", ' '), typeof(string), "1101", null).ToString();
            info.StockCode = unpacker.GetStr("stock_code");
            info.StockName = unpacker.GetStr("stock_name");
            info.StockType = _dict.Convert(unpacker.GetChar("stock_type", ' '), typeof(string), "1206", null).ToString();
            info.CompactType = _dict.Convert(unpacker.GetChar("compact_type", ' '), typeof(string), "31000", null).ToString();
            info.EntrustPrice = unpacker.GetDouble("entrust_price");
            info.EntrustAmount = unpacker.GetDouble("entrust_amount");
            info.BusinessPrice = unpacker.GetDouble("business_price");
            info.BusinessAmount = unpacker.GetDouble("business_amount");
            info.BusinessBalance = unpacker.GetDouble("business_balance");
            info.UsedBailBalance = unpacker.GetDouble("used_bail_balance");
            info.FinReturnBalance = unpacker.GetDouble("fin_return_balance");
            info.SloReturnAmount = unpacker.GetDouble("slo_return_amount");
            info.IncomeBalance = unpacker.GetDouble("income_balance");
            info.CompactBalance = unpacker.GetDouble("compact_balance");
            info.CompactAmount = unpacker.GetDouble("compact_amount");
            info.CompactStatus = _dict.Convert(unpacker.GetChar("compact_status", ' '), typeof(string), "31127", null).ToString();
            info.CurrDate = unpacker.GetInt("curr_date");
            // curr_time goes through ToolFunction.DateTimeFormat, while curr_date and the other
            // dates below stay as raw integers.
            info.CurrTime = _tool.DateTimeFormat(unpacker.GetInt("curr_time", 0));
            info.ExchangeType = _dict.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            // N2 gives two decimals with the current culture's group separator, so 1234567.891
            // becomes "1,234,567.89" under an English culture; these properties hold text and can
            // no longer be summed or sorted numerically.
            info.BusinessFare = string.Format("{0:N2}", unpacker.GetDouble("business_fare"));
            info.BeginCompactBalance = string.Format("{0:N2}", unpacker.GetDouble("begin_compact_balance"));
            info.BeginCompactAmount = string.Format("{0:N2}", unpacker.GetDouble("begin_compact_amount"));
            info.BeginCompactFare = string.Format("{0:N2}", unpacker.GetDouble("begin_compact_fare"));
            info.RepaidInterest = string.Format("{0:N2}", unpacker.GetDouble("repaid_interest"));
            info.InterestBeginDate = unpacker.GetInt("interest_begin_date");
            info.DeferedDays = unpacker.GetInt("defered_days");
            // year_rate is multiplied by 100 before formatting: a reply value of 0.0865 becomes
            // 8.65 and is stored as "8.65".
            double yr = unpacker.GetDouble("year_rate");
            info.YearRate = string.Format("{0:N2}", yr * 100);
            // crdt_ratio gets the same treatment, so 1.5 is stored as "150.00".
            double cr = unpacker.GetDouble("crdt_ratio");
            info.CrdtRatioR = string.Format("{0:N2}", cr * 100);
            info.CompactIntegral = string.Format("{0:N2}", unpacker.GetDouble("compact_integral"));
            info.CompactInterest = string.Format("{0:N2}", unpacker.GetDouble("compact_interest"));
            // From here the real_* and fine amounts go back to raw doubles, unlike the formatted
            // compact fields above.
            info.RealCompactBalance = unpacker.GetDouble("real_compact_balance");
            info.RealCompactAmount = unpacker.GetDouble("real_compact_amount");
            info.RealCompactFare = unpacker.GetDouble("real_compact_fare");
            info.RealCompactInterest = unpacker.GetDouble("real_compact_interest");
            info.CompactFare = unpacker.GetDouble("compact_fare");
            info.FineIntegral = unpacker.GetDouble("fine_integral");
            info.FineBeginDate = unpacker.GetInt("fine_begin_date");
            info.FineRate = unpacker.GetDouble("fine_rate");
            info.InterestDate = unpacker.GetInt("interest_date");
            info.CrdtintMode = _dict.Convert(unpacker.GetChar("crdtint_mode", ' '), typeof(string), "31122", null).ToString();
            info.DelayRetDate = unpacker.GetInt("delay_ret_date");
            info.ContractId = unpacker.GetStr("contract_id");
            info.CrdtFareStr = unpacker.GetStr("crdt_fare_str");
            info.EntrustNo = unpacker.GetInt("entrust_no");
            info.CreateDate = unpacker.GetInt("create_date");
            info.RepaidDate = unpacker.GetInt("repaid_date");
            info.DateClear = unpacker.GetInt("date_clear");
            info.CompactPostponeTimes = unpacker.GetInt("compact_postpone_times");
            // compact_postpone_status is the one coded character kept raw, without DictConverter.
            info.CompactPostponeStatus = unpacker.GetChar("compact_postpone_status");
            info.CompactPostponeTerm = unpacker.GetInt("compact_postpone_term");
            info.PrevEndDate = unpacker.GetInt("prev_end_date");
            info.Remark = unpacker.GetStr("remark");
            info.PositionStr = unpacker.GetStr("position_str");
            info.AssetProp = _dict.Convert(unpacker.GetChar("asset_prop", ' '), typeof(string), "3002", null).ToString();
            this.F361593_InfoList.Add(info);
        }

        #endregion

        /// <summary>
        /// 根据订阅的结果进行赋值
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
            // Any object that is not an F361593_Info makes the cast throw InvalidCastException,
            // and nothing is added.
            this.F361593_InfoList.Add((F361593_Info)info);
        }
    }
}
