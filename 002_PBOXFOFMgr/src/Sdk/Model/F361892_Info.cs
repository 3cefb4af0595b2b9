/*
 * Carries one risk-control alert record for a product. It holds the product and account concerned,
 * the risk indicator and scheme ids, the comparison operator with the configured and scheme
 * thresholds, and the measured indicator value. It also carries the security, alert level, remark
 * and date attached to the record. Although it derives from ObservableObject, its setters only
 * store into the backing fields and call no RaisePropertyChanged, unlike F361877_Info.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
    public class F361892_Info : ObservableObject
    {
        private int branch_no;//网点
        private string prodgroup_no;//产品分组
        private string prod_manager;//产品经理
        private string prod_account;//产品账户
        /// <summary>
        /// Both identifiers are ints, so an unset record reports 0 for both the indicator and the
        /// scheme.
        /// </summary>
        private int risk_index_id;//风控指标ID
        private int pt_fof_risk_no;//方案ID
        private string formula_introduction;//公式说明
        /// <summary>
        /// comparison_operator, pt_alert_level and master_feeder_flag are single chars. Their codes
        /// are kept as received and are not interpreted here, and an unset char reads as '\0'.
        /// </summary>
        private char comparison_operator;//比较算子
        /// <summary>
        /// The two thresholds sit side by side, and nothing in this class decides which one applies
        /// or compares either of them with ufk_risk_value.
        /// </summary>
        private double threshold_value;//阈值
        private double pt_threshold_value;//方案阈值
        private string stk_code;//证券代码
        private string exchange_type;//交易场所
        private double ufk_risk_value;//风控指标值
        private char pt_alert_level;//预警级别，预警设置
        private string remark;//备注
        /// <summary>
        /// init_date is held as an int rather than a DateTime, so any parsing or formatting happens
        /// outside this class.
        /// </summary>
        private int init_date;//产生日期
        private string product_name;//产品名称
        private string prod_code;//产品代码
        private char master_feeder_flag;//母子份额标识

        /// <summary>
        /// Each property passes straight through to its field with no validation and no
        /// notification. Strings may be null, and the numeric fields keep their zero default until
        /// assigned.
        /// </summary>
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
            }
        }
        public string ProdgroupNo
        {
            get { return prodgroup_no; }
            set
            {
                prodgroup_no = value;
            }
        }
        public string ProdManager
        {
            get { return prod_manager; }
            set
            {
                prod_manager = value;
            }
        }
        public string ProdAccount
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
            }
        }
        public int RiskIndexId
        {
            get { return risk_index_id; }
            set
            {
                risk_index_id = value;
            }
        }
        public int PtFofRiskNo
        {
            get { return pt_fof_risk_no; }
            set
            {
                pt_fof_risk_no = value;
            }
        }
        public string FormulaIntroduction
        {
            get { return formula_introduction; }
            set
            {
                formula_introduction = value;
            }
        }
        /// <summary>
        /// ComparisonOperator is kept alongside the thresholds and UfkRiskValue, but no member here
        /// applies it to them.
        /// </summary>
        public char ComparisonOperator
        {
            get { return comparison_operator; }
            set
            {
                comparison_operator = value;
            }
        }
        public double ThresholdValue
        {
            get { return threshold_value; }
            set
            {
                threshold_value = value;
            }
        }
        public double PtThresholdValue
        {
            get { return pt_threshold_value; }
            set
            {
                pt_threshold_value = value;
            }
        }
        public string StkCode
        {
            get { return stk_code; }
            set
            {
                stk_code = value;
            }
        }
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
            }
        }
        public double UfkRiskValue
        {
            get { return ufk_risk_value; }
            set
            {
                ufk_risk_value = value;
            }
        }
        public char PtAlertLevel
        {
            get { return pt_alert_level; }
            set
            {
                pt_alert_level = value;
            }
        }
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
            }
        }
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
            }
        }
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
            }
        }
        public string ProdCode
        {
            get { return prod_code; }
            set
            {
                prod_code = value;
            }
        }
        /// <summary>
        /// MasterFeederFlag ends the class, and each of the 19 fields has exactly one matching
        /// property.
        /// </summary>
        public char MasterFeederFlag
        {
            get { return master_feeder_flag; }
            set
            {
                master_feeder_flag = value;
            }
        }
    }
}
