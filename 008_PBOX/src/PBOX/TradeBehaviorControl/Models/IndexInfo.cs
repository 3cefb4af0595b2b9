/*
 * Bindable model for one indicator rule. It holds a selected risk index, operator and trigger
 * flag, each chosen from its own NameValue list. It also holds a numeric threshold, an integer
 * parameter value and an enabled flag. Setting a selected value, the threshold, the parameter or
 * the flag raises PropertyChanged under that property's name. The three list setters raise no
 * notification.
 */
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;
using HSUF.Framework.Models;

namespace PBOX.TradeBehaviorControl.Models
{
    /// <summary>
    /// 指标实体信息
    /// </summary>
    public class IndexInfo : ObservableObject
    {
        private NameValue risk_index;

        public NameValue RiskIndex
        {
            get { return risk_index; }
            set
            {
                risk_index = value;
                // The string must match the property name exactly for bindings to pick up the
                // change.
                RaisePropertyChanged("RiskIndex");
            }
        }

        private ObservableCollection<NameValue> riskIndexList;

        public ObservableCollection<NameValue> RiskIndexList
        {
            get { return riskIndexList; }
            // Replacing the list raises no notification, unlike the selected-value setters.
            set { riskIndexList = value; }
        }

        private NameValue _operator;
        public NameValue Operator
        {
            get { return _operator; }
            set
            {
                _operator = value;
                RaisePropertyChanged("Operator");
            }
        }

        private ObservableCollection<NameValue> operatorList;

        public ObservableCollection<NameValue> OperatorList
        {
            get { return operatorList; }
            set { operatorList = value; }
        }

        /// <summary>
        /// Stored without range checks; any double is accepted, including a negative value or NaN.
        /// </summary>
        private double threshold_value;

        public double ThresholdValue
        {
            get { return threshold_value; }
            set
            {
                threshold_value = value;
                RaisePropertyChanged("ThresholdValue");
            }
        }

        private NameValue trigger_flag;

        public NameValue TriggerFlag
        {
            get { return trigger_flag; }
            set
            {
                trigger_flag = value;
                RaisePropertyChanged("TriggerFlag");
            }
        }

        /// <summary>
        /// Backing field for TriggerFlagList.
        /// </summary>
        private ObservableCollection<NameValue> triggleFlagList;

        public ObservableCollection<NameValue> TriggerFlagList
        {
            get { return triggleFlagList; }
            set { triggleFlagList = value; }
        }

        private int pt_parameter_value;

        public int PtParameterValue
        {
            get { return pt_parameter_value; }
            set
            {
                // Accepts any int; zero or a negative value is stored as given.
                pt_parameter_value = value;
                RaisePropertyChanged("PtParameterValue");
            }
        }

        private bool isEnabled;

        /// <summary>
        /// The notification name below must match this property name, LIsEnabled, not the field
        /// name.
        /// </summary>
        public bool LIsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                RaisePropertyChanged("LIsEnabled");
            }
        }

    }
}
