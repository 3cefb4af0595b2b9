using System;
using System.Diagnostics;
using System.Threading;
using HSUCF.Communication;
using Xunit;

namespace PBOX.Tests.ProductMonitor
{
    /// <summary>Helpers for the product monitor tests: packed messages, waiting, and a serial context like the UI thread's.</summary>
    static class MonitorHost
    {
        public static byte[] Pack(params object[][] rows)
        {
            var packer = new T2Packer();
            packer.BeginPack();
            foreach (var row in rows)
                for (int i = 0; i + 1 < row.Length; i += 2)
                    packer.AddField((string)row[i], row[i + 1] is byte[] ? 'R' : 'S', row[i + 1]);
            packer.EndPack();
            return packer.PackerBuffer;
        }

        public static void WaitFor(Func<bool> condition)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.ElapsedMilliseconds < 5000, "timed out");
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs posted callbacks one at a time, as the UI thread does.</summary>
        public sealed class SerialContext : SynchronizationContext
        {
            readonly object gate = new object();

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (gate) d(state);
            }
        }
    }
}
