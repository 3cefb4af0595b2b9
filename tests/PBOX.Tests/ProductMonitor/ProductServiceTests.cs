/*
 * Drives ProductService against a fresh TestHost server and the MC2Broker. Replies registered on
 * the server decide which keys the service subscribes, and publishing on the net-value topic shows
 * what is subscribed by the count Publish returns. The refresh tests push ProductInfo rows into
 * the private cache method by reflection, then call Execute as the timer would, and
 * ExposureService reads that same cache. Each test starts the server before _Context.Initialize,
 * and the subscription tests end with Desubcriber so that later publishes find no handler.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.MC;
using PBOX.ProductMonitor;
using PBOX.ProductMonitor.Core.AutoMapper;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Services;
using Xunit;
using static PBOX.Tests.ProductMonitor.MonitorHost;

namespace PBOX.Tests.ProductMonitor
{
    public class ProductServiceTests
    {
        /// <summary>
        /// Every push in these tests goes out on this topic, and the subscription asserts read the
        /// count Publish returns.
        /// </summary>
        const string Topic = "secu.pbox.ufk_net_value";

        [Fact]
        public void SubscribesEachAccountOfTheBranchAndCancelsOnClose()
        {
            var server = TestHost.Start();
            HsufContext.CurrOpeartor.OperatorBranch = 12;
            server.Register(360516, TestHost.Row("prod_account", "P1"));
            // Both rows carry the same group, yet the wait below expects a single delivery for G1.
            server.Register(360604, TestHost.Row("prodgroup_no", "G1"), TestHost.Row("prodgroup_no", "G1"));
            _Context.Initialize();
            var service = UcfContext.GetObj<ProductService>();
            Assert.Same(service, UcfContext.GetObj<ProductService>());

            // Subscribing runs the two registered queries and takes its keys from their replies,
            // so the test polls with WaitFor before asserting any counts.
            service.Subscriber(360720);
            WaitFor(() => MC2Broker.Publish(Topic, Pack(new object[] { "prod_account", "G1" })) == 1);

            Assert.Equal(1, MC2Broker.Publish(Topic, Pack(new object[] { "prod_account", "P1" })));
            Assert.Equal(0, MC2Broker.Publish(Topic, Pack(new object[] { "prod_account", "P9" })));
            // The product query carries the menu id given to Subscriber and the operator branch
            // set above.
            var products = server.RequestsOf(360516).Single();
            Assert.Equal(360720, products.GetInt("menu_id"));
            Assert.Equal(12, products.GetInt("branch_no"));
            Assert.Equal(2, server.RequestsOf(360604).Single().GetInt("action_in"));
            // After cancelling, the same publish that reached one handler now reaches none.
            service.Desubcriber();
            Assert.Equal(0, MC2Broker.Publish(Topic, Pack(new object[] { "prod_account", "P1" })));
        }

        [Fact]
        public void TheOperatorsBranchesAreSubscribedByBranchNumber()
        {
            var server = TestHost.Start();
            // The branch query answers 12 and 15, so only those branch numbers get a handler and
            // branch 9 reaches none.
            server.Register(120061, TestHost.Row("branch_no", 12), TestHost.Row("branch_no", 15));
            _Context.Initialize();
            var service = UcfContext.GetObj<ProductService>();

            // Here the branch subscriptions are set up by loading the operator's rights, not by
            // calling Subscriber.
            UcfContext.GetObj<OperatorAuthService>().GetOperatorAuth();
            WaitFor(() => MC2Broker.Publish(Topic, Pack(new object[] { "branch_no", "15" })) == 1);

            Assert.Equal(1, MC2Broker.Publish(Topic, Pack(new object[] { "branch_no", "12" })));
            Assert.Equal(0, MC2Broker.Publish(Topic, Pack(new object[] { "branch_no", "9" })));
            service.Desubcriber();
        }

        static ProductInfo Product(string account, double totalAsset, RiskLevelFlags flag = RiskLevelFlags.Normal)
        {
            // Exposure is 60% and fund asset 40% of total asset, so a product at 300 carries 180
            // exposure and 120 fund asset.
            return new ProductInfo { ProdAccount = account, ProductName = account, TotalAsset = totalAsset, Exposure = totalAsset * 0.6, FundAsset = totalAsset * 0.4, RiskLevelFlag = flag, GroupNo = "", UnionType = UnionType.Product };
        }

        // The push is mapped into ProductInfo rows (AutoMapper; ProductInfo carries a WPF member, so the
        // mapping cannot run under Mono); from the cache step on the refresh runs as the timer runs it.
        [Fact]
        public void RefreshMovesRiskRowsFirstAndRaisesTotalsAndTopList()
        {
            TestHost.Start();
            _Context.Initialize();
            var service = UcfContext.GetObj<ProductService>();
            // GetMethod is given the private method's name exactly as declared; any other spelling
            // returns null.
            var refresh = typeof(ProductService).GetMethod("RefreshProudctInfoDict", BindingFlags.NonPublic | BindingFlags.Instance);
            double[] totals = null;
            service.ProductInfoTotalEventHandler += (asset, exposure, fund) => totals = new[] { asset, exposure, fund };

            refresh.Invoke(service, new object[] { new List<ProductInfo> { Product("P1", 100), Product("P2", 300), Product("P3", 200) } });
            service.Execute();
            // After the first pass the rows are ordered by total asset, largest first (P2 300, P3
            // 200, P1 100), so P1 is last.
            Assert.Equal("P1", service.ProductInfoList[2].ProdAccount);
            // This batch holds only P1, yet the totals below still cover all three rows, so a
            // refresh updates cached rows rather than replacing the set.
            refresh.Invoke(service, new object[] { new List<ProductInfo> { Product("P1", 100, RiskLevelFlags.Stop) } });
            service.Execute();

            // The Stop flag moves P1 ahead of the larger rows.
            Assert.Equal("P1", service.ProductInfoList[0].ProdAccount);
            Assert.Equal(RiskLevelFlags.Stop, service.ProductInfoList[0].RiskLevelFlag);
            // 100 + 300 + 200 = 600 in total asset, 60% of that is 360 exposure and 40% is 240
            // fund asset.
            Assert.Equal(new[] { 600d, 360d, 240d }, totals);
            Assert.Equal(new[] { "P1", "P2", "P3" }, service.TopProductInfoList.Select(p => p.ProdAccount).OrderBy(a => a));
            Assert.Equal(300, service.GetCacheProductInfo("P2").TotalAsset);
            service.Desubcriber();
        }

        [Fact]
        public void PieShowsCashAndExposureOfTheSelectedProduct()
        {
            TestHost.Start();
            _Context.Initialize();
            var products = UcfContext.GetObj<ProductService>();
            typeof(ProductService).GetMethod("RefreshProudctInfoDict", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(products, new object[] { new List<ProductInfo> { Product("P1", 100), Product("P2", 300) } });
            var exposure = UcfContext.GetObj<ExposureService>();

            // ProductService.Execute is never called here; the pie reads the cached P2 (300) right
            // after the refresh, giving cash 120 and exposure 180.
            exposure.ProdAccount = "P2";
            exposure.Execute();

            Assert.Equal(new[] { "现金", "敞口" }, exposure.FundAssetExposure.Select(p => p.Label));
            Assert.Equal(new[] { 120d, 180d }, exposure.FundAssetExposure.Select(p => p.Value));
            // An account missing from the cache gives two zero slices rather than an error.
            exposure.ProdAccount = "P9";
            exposure.Execute();
            Assert.Equal(new[] { 0d, 0d }, exposure.FundAssetExposure.Select(p => p.Value));
        }

        [Fact]
        public void GroupPushCarriesItsMembersWithTheirRiskFlags()
        {
            // Pack sends the integer values as string fields, because only byte arrays get the raw
            // field type.
            var members = Pack(new object[] { "prod_account", "P3", "total_asset", 50, "trigger_flag", "b" },
                               new object[] { "prod_account", "P4", "total_asset", 20, "trigger_flag", "a" },
                               new object[] { "prod_account", "P5", "total_asset", 10, "trigger_flag", "A" });
            // UnionType '1' marks a group whose member rows travel packed in ProductClob.
            var group = new MC2ProductInfo { ProdAccount = "G1", UnionType = '1', ProductClob = members };

            var items = new ProductGroupResolver().Resolve(group, null, null, null);

            Assert.Equal(new[] { "P3", "P4", "P5" }, items.Select(p => p.ProdAccount));
            // The trigger flags are mapped case-sensitively: "b" gives Stop, "a" gives Warning and
            // "A" gives Normal.
            Assert.Equal(new[] { RiskLevelFlags.Stop, RiskLevelFlags.Warning, RiskLevelFlags.Normal }, items.Select(p => p.RiskLevelFlag).ToArray());
            Assert.All(items, p => Assert.Equal("G1", p.GroupNo));
            // With UnionType '0' the same packed member rows yield no items.
            Assert.Empty(new ProductGroupResolver().Resolve(new MC2ProductInfo { UnionType = '0', ProductClob = members }, null, null, null));
        }
    }
}
