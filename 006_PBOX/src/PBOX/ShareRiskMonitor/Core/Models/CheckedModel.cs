/*
 * Holds a bindable checked flag: setting IsChecked stores the value and raises a change
 * notification, even when the value is unchanged.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Core.Models
{
    public class CheckedModel : ObservableObject, ICheckedModel
    {
        private bool isChecked;

        public virtual bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                this.RaisePropertyChanged(() => this.IsChecked);
            }
        }
    }
}
