/*
 * Observable model of one risk message. Each property holds one column of the message, and most
 * setters raise change notification so that bound views refresh. Key joins account, risk index,
 * stock code and exchange type into one identity string. ModelIndex is an index value that also
 * notifies. The class does no validation or conversion; values are stored as they are set.
 */
using System;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Core.Controls;

namespace PBOX.ShareRiskMonitor.Core.Models.RiskMsg
{
    public class RiskMsgBase : ObservableObject, IModel, IIndexModel
    {

        #region 字段
        /// <summary>
        /// Dates and times are kept as ints and the pt_ codes as single chars, exactly as set;
        /// nothing here parses them into dates or enums.
        /// </summary>
        private int number;
        private int occur_date;
        private int occur_time;
        private string risk_index_id;
        private string risk_index_name;
        private TriggerFlagsType trigger_flag;
        private double threshold;
        private double triggerValue;
        private string account_no;
        private string account_name;
        private int pt_referdate;
        private char pt_refervalue_type;
        private double pt_refervalue;
        private double pt_riskfactor_value;
        private double pt_risktrigger_value;
        private char pt_sharerisk_kind;
        private char pt_sharerisk_level;
        private string detail_info;
        /// <summary>
        /// Enum-typed fields store whatever value the setter receives, with no range check.
        /// </summary>
        private AssetPropType assetProp;
        private PtControlType ptControlType;
        private String stockCode;
        private String exchangeType;
        private AccountLevelType accountLevel;
        private int branchNo;
        #endregion

        public string Key
        {
            get
            {
                // string.Format writes a null part as empty. For example, AccountNo "A1",
                // RiskIndexId "R2", StockCode null and ExchangeType "E" give "A1.R2..E". Key is
                // rebuilt on every read and never raises its own notification, even when one of
                // its four parts changes.
                return string.Format("{0}.{1}.{2}.{3}", AccountNo, RiskIndexId, StockCode, ExchangeType);
            }
        }

        public int Number
        {
            get { return number; }
            set
            {
                // The setter notifies on every assignment, even when the new value equals the old
                // one. The same holds for every notifying setter in this class.
                number = value;
                RaisePropertyChanged<int>(() => Number);
            }
        }
        //触发日期
        public int OccurDate
        {
            get
            {
                return this.occur_date;
            }
            set
            {
                // OccurDate and OccurTime are separate ints, and this class does not combine them
                // into one moment.
                this.occur_date = value;
                RaisePropertyChanged<int>(() => OccurDate);
            }
        }
        //触发时间
        public int OccurTime
        {
            get
            {
                return this.occur_time;
            }
            set
            {
                this.occur_time = value;
                RaisePropertyChanged<int>(() => OccurTime);
            }
        }
        //风险指标代码
        public string RiskIndexId
        {
            get
            {
                return this.risk_index_id;
            }
            set
            {
                // Changing RiskIndexId changes Key, but only RiskIndexId's own notification is
                // raised.
                this.risk_index_id = value;
                RaisePropertyChanged<string>(() => RiskIndexId);
            }
        }
        //风险指标名称
        public string RiskIndexName
        {
            get
            {
                return this.risk_index_name;
            }
            set
            {
                this.risk_index_name = value;
                RaisePropertyChanged<string>(() => RiskIndexName);
            }
        }
        //预警标志
        public TriggerFlagsType TriggerFlag
        {
            get
            {
                return this.trigger_flag;
            }
            set
            {
                // TriggerFlag stores the enum value as assigned, and the notification is raised
                // with the enum type.
                this.trigger_flag = value;
                RaisePropertyChanged<TriggerFlagsType>(() => TriggerFlag);
            }
        }
        //预警线
        public double Threshold
        {
            get
            {
                return this.threshold;
            }
            set
            {
                // Threshold and TriggerValue are stored apart from PtRisktriggerValue and
                // PtRiskfactorValue. Each property is set and notified on its own.
                this.threshold = value;
                RaisePropertyChanged<double>(() => Threshold);
            }
        }
        //触发值
        public double TriggerValue
        {
            get
            {
                return this.triggerValue;
            }
            set
            {
                this.triggerValue = value;
                RaisePropertyChanged<double>(() => TriggerValue);
            }
        }
        //资金账号
        public string AccountNo
        {
            get
            {
                return this.account_no;
            }
            set
            {
                // AccountNo is the first segment of Key.
                this.account_no = value;
                RaisePropertyChanged<string>(() => AccountNo);
            }
        }
        //资金账户名称
        public string AccountName
        {
            get
            {
                return this.account_name;
            }
            // The setter is written on one line but follows the same pattern as the others: store
            // the value, then notify.
            set { this.account_name = value;
            RaisePropertyChanged<string>(() => AccountName);
            }
        }
        //业务日期
        public int PtReferdate
        {
            get
            {
                return this.pt_referdate;
            }
            set
            {
                this.pt_referdate = value;
                RaisePropertyChanged<int>(() => PtReferdate);
            }
        }
        //参考值类型
        public char PtRefervalueType
        {
            get
            {
                return this.pt_refervalue_type;
            }
            set
            {
                // Char properties such as this one hold '\0' until they are set.
                this.pt_refervalue_type = value;
                RaisePropertyChanged<char>(() => PtRefervalueType);
            }
        }
        //参考值
        public double PtRefervalue
        {
            get
            {
                return this.pt_refervalue;
            }
            set
            {
                this.pt_refervalue = value;
                RaisePropertyChanged<double>(() => PtRefervalue);
            }
        }
        //风险指标值
        public double PtRiskfactorValue
        {
            get
            {
                return this.pt_riskfactor_value;
            }
            set
            {
                this.pt_riskfactor_value = value;
                RaisePropertyChanged<double>(() => PtRiskfactorValue);
            }
        }
        //预警线
        public double PtRisktriggerValue
        {
            get
            {
                return this.pt_risktrigger_value;
            }
            set
            {
                this.pt_risktrigger_value = value;
                RaisePropertyChanged<double>(() => PtRisktriggerValue);
            }
        }

        //风险类型
        public char PtShareriskKind
        {
            get
            {
                return this.pt_sharerisk_kind;
            }
            set
            {
                // PtShareriskKind and PtShareriskLevel are single chars stored as received;
                // nothing here maps them to a kind or level type.
                this.pt_sharerisk_kind = value;
                RaisePropertyChanged<char>(() => PtShareriskKind);
            }
        }
        //预警等级
        public char PtShareriskLevel
        {
            get
            {
                return this.pt_sharerisk_level;
            }
            set
            {
                this.pt_sharerisk_level = value;
                RaisePropertyChanged<char>(() => PtShareriskLevel);
            }
        }
        //详细信息
        public string DetailInfo
        {
            get
            {
                return this.detail_info;
            }
            set
            {
                // DetailInfo may be null; nothing here substitutes an empty string.
                this.detail_info = value;
                RaisePropertyChanged<string>(() => DetailInfo);
            }
        }
        
        //股票性质
        public AssetPropType AssetProp
        {
            get
            {
                return this.assetProp;
            }
            set
            {
                this.assetProp = value;
                RaisePropertyChanged<AssetPropType>(() => AssetProp);
            }
        }
        //例外状态
        public PtControlType PtcontrolType
        {
            get
            {
                return this.ptControlType;
            }
            set
            {
                // From here on, PtcontrolType, StockCode, ExchangeType, AccountLevel and BranchNo
                // only store the value and raise no change notification. A view bound to them
                // keeps the value it last read.
                this.ptControlType = value;
            }
        }

        public string StockCode
        {
            get
            {
                return this.stockCode;
            }
            set
            {
                // StockCode and ExchangeType are the last two segments of Key. Setting either one
                // raises no notification for that property or for Key.
                this.stockCode = value;
            }
        }

        public string ExchangeType
        {
            get
            {
                return this.exchangeType;
            }
            set
            {
                this.exchangeType = value;
            }
        }


        public AccountLevelType AccountLevel
        {
            get
            {
                return this.accountLevel;
            }
            set
            {
                this.accountLevel = value;
            }
        }
        public int BranchNo
        {
            get
            {
                return this.branchNo;
            }
            set
            {
                // Neither AccountLevel nor BranchNo is part of Key, so two messages that differ
                // only in these share the same Key.
                this.branchNo = value;
            }
        }

        /// <summary>
        /// Unlike the properties just above it, ModelIndex raises change notification on every set.
        /// </summary>
        private int modelIndex;

        public int ModelIndex
        {
            get { return modelIndex; }
            set { modelIndex = value; RaisePropertyChanged<int>(() => this.ModelIndex); }
        }
    }
}
