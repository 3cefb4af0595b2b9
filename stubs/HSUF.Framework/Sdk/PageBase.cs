// Stand-in for the host framework: the base of paged rows; PositionStr is the row's position key that the
// next page request starts after (ApiHandler.GetPageAll reads it).
using HSUCF.WPF.Core;

namespace HSUF.Framework.Core.Sdk
{
    public abstract class PageBase : ObservableObject
    {
        private string position_str;

        public string PositionStr
        {
            get { return position_str; }
            set { position_str = value; RaisePropertyChanged(() => PositionStr); }
        }
    }
}
