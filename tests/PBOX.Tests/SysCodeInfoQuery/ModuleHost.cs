using System.Reflection;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery;

namespace PBOX.Tests.SysCodeInfoQuery
{
    /// <summary>
    /// A fresh server and context for module 007. The module keeps its command manager (built over the API
    /// handler of the moment) for the life of the process, so a fresh server needs a fresh manager.
    /// </summary>
    static class ModuleHost
    {
        public static T2Server Start()
        {
            var server = TestHost.Start();
            typeof(_Context).GetField("cmdManger", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return server;
        }
    }
}
