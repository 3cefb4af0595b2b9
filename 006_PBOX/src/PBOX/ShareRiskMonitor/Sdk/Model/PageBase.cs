/*
 * Abstract observable base that gives each derived row a PositionStr string and raises a change
 * notification whenever it is set.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public abstract class PageBase:ObservableObject
    {
        private string position_str;

        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged(() => PositionStr); }
        }
    }
}
