/*
 * Holds one row of a per-stock risk-marking result as a bindable object for the WPF layer. Every
 * property setter writes its backing field and then calls RaisePropertyChanged with a lambda
 * naming that property, so bound views refresh after each assignment. No setter compares the old
 * and new values, so assigning the same value still raises a notification. Several fields are
 * single-character codes whose meanings are given only in the property comments, and the dates are
 * kept as plain ints.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 功能: 个股风险指标标记查询响应
    /// 功能号: 368038
    /// </summary>
    public class F368038_Info : HSUCF.WPF.Core.ObservableObject
    {
        /// <summary>
        /// Backing fields keep the response's snake_case field names, while the public properties
        /// use the PascalCase forms.
        /// </summary>
        private string ptriskindex_id;
        ///<summary>二代风险指标代码 - Extract - item.ptriskindex_id</summary>
        public string PtriskindexId
        {
            get { return ptriskindex_id; }
            set
            {
                ptriskindex_id = value;
                // The lambda names the property rather than passing a string, so renaming the
                // property also updates the notification.
                RaisePropertyChanged(() => PtriskindexId);
            }
        }

        private string riskindex_name;
        ///<summary>风险指标名称 - Extract - item.riskindex_name</summary>
        public string RiskindexName
        {
            get { return riskindex_name; }
            set
            {
                riskindex_name = value;
                RaisePropertyChanged(() => RiskindexName);
            }
        }

        private string account_no;
        ///<summary>账户号 - Extract - item.account_no</summary>
        public string AccountNo
        {
            get { return account_no; }
            set
            {
                account_no = value;
                RaisePropertyChanged(() => AccountNo);
            }
        }

        private string account_name;
        ///<summary>账户名称 - Extract - item.account_name</summary>
        public string AccountName
        {
            get { return account_name; }
            set
            {
                account_name = value;
                RaisePropertyChanged(() => AccountName);
            }
        }

        /// <summary>
        /// This is a char and not a number, so a code such as 4 is the character '4'. Until it is
        /// set it holds '\0', which matches none of the listed codes 1 to 5.
        /// </summary>
        private char pt_sharerisk_kind;
        ///<summary>风险标记分类 1-5（1关注 2警戒 3警戒解除 4强制减仓 5强制减仓解除） - Extract - item.pt_sharerisk_kind</summary>
        public char PtShareriskKind
        {
            get { return pt_sharerisk_kind; }
            set
            {
                // Any char is accepted; nothing here limits the value to the documented codes.
                pt_sharerisk_kind = value;
                RaisePropertyChanged(() => PtShareriskKind);
            }
        }

        private string stock_code;
        ///<summary>证券代码 - Extract - item.stock_code</summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private string exchange_type;
        ///<summary>交易所类型 - Extract - item.exchange_type</summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// The reference date is a raw int, not a DateTime, and stays 0 until it is assigned.
        /// </summary>
        private int pt_referdate;
        ///<summary>参照日期 - Extract - item.pt_referdate</summary>
        public int PtReferdate
        {
            get { return pt_referdate; }
            set
            {
                pt_referdate = value;
                RaisePropertyChanged(() => PtReferdate);
            }
        }

        /// <summary>
        /// This code says how PtRefervalue should be read. For example, '3' makes the reference
        /// value a closing price, and '1' makes it a share count.
        /// </summary>
        private char pt_refervalue_type;
        ///<summary>参照指标值类型 1-持股数 2-持仓成本 3-收盘价 4-未了结融资融券交易占比 5-个股占用维持担保比例 6-特定融资融券债务集中度 - Extract - item.pt_refervalue_type</summary>
        public char PtRefervalueType
        {
            get { return pt_refervalue_type; }
            set
            {
                pt_refervalue_type = value;
                RaisePropertyChanged(() => PtRefervalueType);
            }
        }

        /// <summary>
        /// The meaning and units of this number depend on PtRefervalueType.
        /// </summary>
        private double pt_refervalue;
        ///<summary>参照指标值 - Extract - item.pt_refervalue</summary>
        public double PtRefervalue
        {
            get { return pt_refervalue; }
            set
            {
                pt_refervalue = value;
                RaisePropertyChanged(() => PtRefervalue);
            }
        }

        /// <summary>
        /// ThresholdValue, PtRiskfactorValue and PtRisktriggerValue are kept as separate doubles.
        /// This class never compares them; each one defaults to 0.0.
        /// </summary>
        private double threshold_value;
        ///<summary>阈值 - Extract - item.threshold_value</summary>
        public double ThresholdValue
        {
            get { return threshold_value; }
            set
            {
                threshold_value = value;
                RaisePropertyChanged(() => ThresholdValue);
            }
        }

        private double pt_riskfactor_value;
        ///<summary>风险因子值 - Extract - item.pt_riskfactor_value</summary>
        public double PtRiskfactorValue
        {
            get { return pt_riskfactor_value; }
            set
            {
                pt_riskfactor_value = value;
                RaisePropertyChanged(() => PtRiskfactorValue);
            }
        }

        private double pt_risktrigger_value;
        ///<summary>风险因子触发值 - Extract - item.pt_risktrigger_value</summary>
        public double PtRisktriggerValue
        {
            get { return pt_risktrigger_value; }
            set
            {
                pt_risktrigger_value = value;
                RaisePropertyChanged(() => PtRisktriggerValue);
            }
        }

        /// <summary>
        /// The level uses its own three-code scale (1 to 3), separate from the five-code
        /// PtShareriskKind. Both are stored and raised independently, and nothing keeps them
        /// consistent with each other.
        /// </summary>
        private char pt_sharerisk_level;
        ///<summary>风险标记级别 1-3（1关注 2警戒 3强减） - Extract - item.pt_sharerisk_level</summary>
        public char PtShareriskLevel
        {
            get { return pt_sharerisk_level; }
            set
            {
                pt_sharerisk_level = value;
                RaisePropertyChanged(() => PtShareriskLevel);
            }
        }

        private string alert_info;
        ///<summary>提示信息 - Extract - item.alert_info</summary>
        public string AlertInfo
        {
            get { return alert_info; }
            set
            {
                alert_info = value;
                RaisePropertyChanged(() => AlertInfo);
            }
        }

        /// <summary>
        /// This is the date the row was stored, also a raw int that defaults to 0.
        /// </summary>
        private int init_date;
        ///<summary>入库日期 - Extract - item.init_date</summary>
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => InitDate);
            }
        }

    }
}
