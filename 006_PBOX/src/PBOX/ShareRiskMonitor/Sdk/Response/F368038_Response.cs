/*
 * Accumulates risk-event records. Each Parser(IT2UnPacker) call reads one unpacker record into a
 * new F368038_Info and appends it to an observable collection; the record covers the risk index,
 * account, security, reference value, threshold, factor and trigger values, level and alert text.
 * Parser(object) appends a prebuilt entry instead. Neither overload clears the collection.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F368038> 风险事件事件查询
    /// </summary>
    public class F368038_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F368038_Info> F368038_InfoList { get; set; }

        public F368038_Response()
        {
            this.F368038_InfoList = new ObservableCollection<F368038_Info>();
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F368038_Info info = new F368038_Info();
            info.PtriskindexId = unpacker.GetStr("ptriskindex_id");
            info.RiskindexName = unpacker.GetStr("riskindex_name");
            info.AccountNo = unpacker.GetStr("account_no");
            info.AccountName = unpacker.GetStr("account_name");
            // Kind, reference-value type and level are single characters, while the reference,
            // threshold, factor and trigger values are doubles.
            info.PtShareriskKind = unpacker.GetChar("pt_sharerisk_kind");
            info.StockCode = unpacker.GetStr("stock_code");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.PtReferdate = unpacker.GetInt("pt_referdate");
            info.PtRefervalueType = unpacker.GetChar("pt_refervalue_type");
            info.PtRefervalue = unpacker.GetDouble("pt_refervalue");
            info.ThresholdValue = unpacker.GetDouble("threshold_value");
            info.PtRiskfactorValue = unpacker.GetDouble("pt_riskfactor_value");
            info.PtRisktriggerValue = unpacker.GetDouble("pt_risktrigger_value");
            info.PtShareriskLevel = unpacker.GetChar("pt_sharerisk_level");
            info.AlertInfo = unpacker.GetStr("alert_info");
            // init_date is the only read in this method that passes a second argument, 0.
            info.InitDate = unpacker.GetInt("init_date", 0);
            this.F368038_InfoList.Add(info);
        }
        #endregion


        public void Parser(object info)
        {
            this.F368038_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F368038_Info)info);
        }
    }
}
