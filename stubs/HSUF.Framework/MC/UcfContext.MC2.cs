// Stand-in for the host framework: UcfContext hands out named message-centre subscribers.
using HSUF.Framework.Core.MC;

namespace HSUCF.WPF.Core
{
    public static partial class UcfContext
    {
        public static MC2Subscriber GetSubscriber(string name)
        {
            return new MC2Subscriber(name);
        }
    }
}
