// Stand-in for the host framework: the message-centre manager of HsufContext.
using HSUF.Framework.Core.MC;

namespace HSUF.Framework
{
    public static partial class HsufContext
    {
        static readonly MC2Manager mc2Manager = new MC2Manager();

        public static MC2Manager MC2Manager
        {
            get { return mc2Manager; }
        }
    }
}
