/*
 * Shared set-up for the module's tests. Start brings up the test server, a new message centre, the
 * two dictionaries and the module context, then returns the server so a test can register replies.
 * Until polls for callbacks that finish on another thread. Pack builds the binary packets that
 * pushes and nested reply fields carry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using HSUCF.Communication;
using HSUF.Framework;
using HSUF.Framework.Core.MC;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor;

namespace PBOX.Tests.ShareRiskMonitor
{
    /// <summary>Host set-up for module 006: server, message centre, dictionaries 37083/37086, _Context.Initialize.</summary>
    static class Host
    {
        public static T2Server Start()
        {
            // Work-command callbacks then run on the worker thread; tests wait for them with Until.
            SynchronizationContext.SetSynchronizationContext(null);
            var server = TestHost.Start();
            // A new MC2Manager on each Start means subscriptions left by an earlier test don't
            // receive this test's publishes.
            HsufContext.MC2Manager = new MC2Manager();
            var dic = HsufContext.UfcDic;
            dic.Add("37083", "!", "风险类型");
            dic.Add("37083", "1", "质押平仓");
            dic.Add("37083", "2", "质押预警");
            dic.Add("37086", "!", "风险等级");
            dic.Add("37086", "1", "关注");
            dic.Add("37086", "2", "平仓");
            _Context.Initialize();
            _Context.SetMenuId(368038);
            // Both sound flags start false, so tests can assert that pushes set them.
            _Context.Prod_Flaf = _Context.Trade_Flag = false;
            return server;
        }

        public static void Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Polls every 10 ms for up to 10 seconds. On timeout the module log is joined line
                // by line into the exception message, so the failure shows what was logged.
                if (watch.Elapsed > TimeSpan.FromSeconds(10))
                    throw new TimeoutException(string.Join("\n", HSUCF.WPF.Core.UcfContext.Log));
                Thread.Sleep(10);
            }
        }

        /// <summary>Packs rows (a byte[] value becomes a nested 'R' field).</summary>
        public static byte[] Pack(params IDictionary<string, object>[] rows)
        {
            // All rows go into one packer between BeginPack and EndPack, each row's fields in the
            // dictionary's order. A byte[] value is typed 'R' and every other value 'S'.
            var packer = new T2Packer();
            packer.BeginPack();
            foreach (var row in rows)
                foreach (var kv in row)
                    packer.AddField(kv.Key, kv.Value is byte[] ? 'R' : 'S', kv.Value);
            packer.EndPack();
            return packer.PackerBuffer;
        }
    }
}
