/*
 * Holds one chart point, a text label and a numeric value, and raises a change notification
 * through ObservableObject whenever either is set.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Models
{
    /// <summary>
    /// 用于资产权益图展示的模型
    /// </summary>
    public class DataPointInfo : ObservableObject
    {
        private string label;
        /// <summary>
        /// 标签
        /// </summary>
        public string Label
        {
            get { return label; }
            set
            {
                label = value;
                RaisePropertyChanged(() => Label);
            }
        }
        private double yValue;
        /// <summary>
        /// Y轴值
        /// </summary>
        public double Value
        {
            get { return yValue; }
            // Assigns before notifying so listeners read the new number; repeating a value still
            // notifies.
            set
            {
                yValue = value;
                RaisePropertyChanged(() => Value);
            }
        }
    }
}
