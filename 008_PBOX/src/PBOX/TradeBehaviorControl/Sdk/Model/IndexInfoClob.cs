/*
 * Holds one risk-index threshold rule as a bindable object: each property setter stores into its
 * private field and raises a change notification so bound views refresh.
 */
using HSUCF.WPF.Core;

namespace PBOX.TradeBehaviorControl.Sdk.Model
{
    public class IndexInfoClob : ObservableObject
    {
        public string PtriskindexId
        {
            get { return ptriskindex_id; }
            set
            {
                ptriskindex_id = value;
                // The string must match the property name exactly, or bindings on PtriskindexId
                // will not update; the same holds for each setter below.
                RaisePropertyChanged("PtriskindexId");
            }
        }

        public int ParamId
        {
            get { return param_id; }
            set
            {
                param_id = value;
                RaisePropertyChanged("ParamId");
            }
        }

        public int PtTradeRiskFactorId
        {
            get { return pt_trade_riskfactor_id; }
            set
            {
                pt_trade_riskfactor_id = value;
                RaisePropertyChanged("PtTradeRiskFactorId");
            }
        }

        public string ComparisonOperator
        {
            get { return comparison_operator; }
            set
            {
                // Stored as free text; nothing here restricts it to the operators listed at its
                // field.
                comparison_operator = value;
                RaisePropertyChanged("ComparisonOperator");
            }
        }


        public double ThresholdValue
        {
            get { return threshold_value; }
            set
            {
                // Raised on every assignment, even when the value is unchanged.
                threshold_value = value;
                RaisePropertyChanged("ThresholdValue");
            }
        }

        public string TriggerFlag
        {
            get { return trigger_flag; }
            set
            {
                trigger_flag = value;
                RaisePropertyChanged("TriggerFlag");
            }
        }

        public int PtParameterValue
        {
            get { return pt_parameter_value; }
            set
            {
                pt_parameter_value = value;
                RaisePropertyChanged("PtParameterValue");
            }
        }

        /// <summary>
        /// Backing fields sit below the properties; in this class each is touched only through its
        /// matching property.
        /// </summary>
        string ptriskindex_id;

        int param_id;

        int pt_trade_riskfactor_id;

        //比较运算，大于、大于等于、等于、等于、小于、小于等于
        string comparison_operator;

        //I002_F00005	double	 	8	阈值
        double threshold_value;

        // I002_F00006	char	  	2  	是否启动预警
        string trigger_flag;

        /// <summary>
        /// Backs PtParameterValue and stays 0 until set, like the other int fields.
        /// </summary>
        int pt_parameter_value;

    }
}
