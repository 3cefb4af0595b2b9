// Stand-in for the host framework: UcfContext.T2, the raw T2 path (over the server stand-in).
using HSUCF.Communication;

namespace HSUCF.WPF.Core
{
    public static partial class UcfContext
    {
        static IT2DataHandler t2 = new T2DataHandler();

        public static IT2DataHandler T2
        {
            get { return t2; }
            set { t2 = value; }
        }
    }
}
