/*
 * Prepares the static host context that the module reads, and builds key/value rows for the server
 * to return.
 */
using System.Collections.Generic;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PBOX.Tests
{
    /// <summary>Sets up the host context over a fresh server stand-in, as the host does before a plug-in opens.</summary>
    public static class TestHost
    {
        /// <summary>
        /// Each call replaces the handler, the dictionaries and the operator, so nothing an earlier
        /// test added survives.
        /// </summary>
        public static T2Server Start()
        {
            var server = new T2Server();
            HsufContext.ApiHandler = new ApiHandler(server);
            HsufContext.UfcDic = new UfcDic();
            HsufContext.CurrOpeartor = new UfcOperator { OperatorNo = "1001", OperatorBranch = 8888, MainBranchNo = 8888, InitDate = 20261214 };
            return server;
        }

        public static IDictionary<string, object> Row(params object[] pairs)
        {
            var row = new Dictionary<string, object>();
            // Arguments are read as key, value pairs. An odd last one is dropped, and a repeated
            // key keeps its last value.
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                row[(string)pairs[i]] = pairs[i + 1];
            return row;
        }
    }
}
