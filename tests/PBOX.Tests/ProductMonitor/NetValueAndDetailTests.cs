/*
 * Exercises the product monitor's net-value service, the product and holding detail queries, the
 * holding-percentage resolvers and the T2 connection status service. Service tests resolve objects
 * from UcfContext after _Context.Initialize, subscribe to their events and poll with WaitFor,
 * because the replies arrive asynchronously. The detail queries use ExecuteSync and read the
 * result directly. The resolver test needs no server.
 */
using System.Linq;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor;
using PBOX.ProductMonitor.Core.AutoMapper;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Services;
using Xunit;
using static PBOX.Tests.ProductMonitor.MonitorHost;

namespace PBOX.Tests.ProductMonitor
{
    public class NetValueAndDetailTests
    {
        [Fact]
        public void EmptyDayLineReportsNoDataSoTheTogglesComeBack()
        {
            var server = TestHost.Start();
            // The reply has no rows, so the day query must raise the no-data event and leave
            // ProductNetValueList empty.
            server.Register(361855);
            _Context.Initialize();
            var service = UcfContext.GetObj<NetValueService>();
            bool noData = false;
            service.ProductNetValueNotDataEventHandler += () => noData = true;

            service.GetProductNetValueByDay("P1");
            WaitFor(() => noData);

            var request = server.RequestsOf(361855).Single();
            Assert.Equal((int)F361855_Request.ActionInType.Day, request.GetInt("action_in"));
            // The day query asks for 7 rows; the month query below asks for 12. The test never
            // sets end_date 20261214, so it comes from the initialized context.
            Assert.Equal(7, request.GetInt("request_num"));
            Assert.Equal("P1", request.GetStr("prod_account"));
            Assert.Equal(20261214, request.GetInt("end_date"));
            Assert.Empty(service.ProductNetValueList);
        }

        [Fact]
        public void FailedNetValueQueryReportsItsError()
        {
            var server = TestHost.Start();
            server.Register(361855, TestHost.Row("error_no", -1, "error_info", "净值查询失败"));
            _Context.Initialize();
            var service = UcfContext.GetObj<NetValueService>();
            int errors = 0;
            // The handler checks the server text and counts calls, so WaitFor detects exactly one
            // error.
            service.ExecuteErrorMessageEventHandler += msg => { Assert.Equal("净值查询失败", msg); errors++; };

            service.GetProductNetValueByMonth("P1");
            WaitFor(() => errors == 1);

            Assert.Equal((int)F361855_Request.ActionInType.Month, server.RequestsOf(361855).Single().GetInt("action_in"));
            Assert.Equal(12, server.RequestsOf(361855).Single().GetInt("request_num"));
        }

        [Fact]
        public void DetailQueriesTheProductThenItsSecuritiesAndFutures()
        {
            var server = TestHost.Start();
            server.Register(361555, TestHost.Row("prod_account", "P1", "en_asset_prop_r", "09"));
            server.Register(6820200, TestHost.Row("stock_code", "600000", "hold_amount", 100, "capital_amount", 1000));
            server.Register(6820300, TestHost.Row("hold_amount", 3));

            var product = _Context.CmdManager.F361555Command.ExecuteSync(new F361555_Request { ProdAccount = "P1", RequestNum = 1, MenuId = 360720 });
            // The command name differs from its request type here: F6820100Command takes an
            // F6820200_Request, and the assertions expect 6820200 to be the request sent. The same
            // holds for F6820200Command with 6820300.
            var secu = _Context.CmdManager.F6820100Command.ExecuteSync(new F6820200_Request { ProdAccount = "P1" });
            var futures = _Context.CmdManager.F6820200Command.ExecuteSync(new F6820300_Request { ProdAccount = "P1" });

            Assert.Equal("09", product.Result.Single().EnAssetProp);
            Assert.Equal(100, secu.Result.Single().HoldAmount);
            Assert.Equal(3, futures.Result.Single().HoldAmount);
            Assert.Equal("P1", server.RequestsOf(6820200).Single().GetStr("prod_account"));
            Assert.Equal("P1", server.RequestsOf(6820300).Single().GetStr("prod_account"));
        }

        [Fact]
        public void HoldingSharesAreFractionsAndNaNWithoutABase()
        {
            var hold = new F6820200_Info { HoldAmount = 50, CapitalAmount = 200, CirculateAmount = 0.4, StockAsset = 300, AssetNetValue = 1200 };
            var noNetValue = new F6820200_Info { StockAsset = 300, AssetNetValue = 0.3 };

            // 50 held of a capital of 200 gives 0.25, and a stock asset of 300 over a net value of
            // 1200 also gives 0.25. With a net value of 0.3 the expected result is 300, not 1000.
            Assert.Equal(0.25, new CapitalPercentResolver().Resolve(hold, null, 0, null));
            Assert.True(double.IsNaN(new CirculatePercentResolver().Resolve(hold, null, 0, null)));
            Assert.Equal(0.25, new SecuStockAssetPercentResolver().Resolve(hold, null, 0, null));
            Assert.Equal(300, new SecuStockAssetPercentResolver().Resolve(noNetValue, null, 0, null));
        }

        [Fact]
        public void LampFollowsTheT2Link()
        {
            TestHost.Start();
            _Context.Initialize();
            var service = UcfContext.GetObj<T2ConnectStatusService>();
            string state = null;
            service.ConnectEventHandler += () => state = "up";
            service.DisconnectEventHandler += () => state = "down";
            try
            {
                // The link is shown as down for one Execute. finally restores Connected so the
                // second Execute, and later tests, see a live link.
                UcfContext.T2.Connected = false;
                service.Execute();
                Assert.Equal("down", state);
            }
            finally
            {
                UcfContext.T2.Connected = true;
            }
            service.Execute();
            Assert.Equal("up", state);
        }
    }
}
