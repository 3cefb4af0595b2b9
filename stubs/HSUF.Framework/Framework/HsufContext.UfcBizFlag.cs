// Stand-in for the host framework: HsufContext's business-flag store.
namespace HSUF.Framework
{
    public static partial class HsufContext
    {
        static UfcBizFlag ufcBizFlag = new UfcBizFlag();

        public static UfcBizFlag UfcBizFlag
        {
            get { return ufcBizFlag; }
            set { ufcBizFlag = value; }
        }
    }
}
