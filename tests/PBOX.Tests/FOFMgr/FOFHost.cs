using System;
using System.Threading;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr;

namespace PBOX.Tests.FOFMgr
{
    /// <summary>A fresh server and context with the module initialised as its plug-ins do on open.</summary>
    static class FOFHost
    {
        public static T2Server Start()
        {
            var server = TestHost.Start();
            _Context.Initialize();
            _Context.SetMenuId(363503);
            return server;
        }

        /// <summary>Waits for an asynchronous service callback.</summary>
        public static T Wait<T>(Action<Action<T>> call)
        {
            T result = default(T);
            using (var done = new ManualResetEventSlim())
            {
                call(r => { result = r; done.Set(); });
                Assert(done.Wait(TimeSpan.FromSeconds(10)), "callback not called");
            }
            return result;
        }

        static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new TimeoutException(message);
        }
    }
}
