using System.Linq;
using PBOX.FOFMgr;
using PBOX.FOFMgr.Sdk.Request;
using Xunit;
using static PBOX.Tests.TestHost;

namespace PBOX.Tests.FOFMgr
{
    /// <summary>
    /// The jobs whose view models need WPF, followed through the module's command manager to the server:
    /// new group number (363506), purchase/redeem (363504/363505), trade "load more" (361576),
    /// indicator templates (363509) and risk alerts (363512).
    /// </summary>
    public class CommandTests
    {
        [Fact]
        public void ANewFOFGetsTheServersNextGroupNumber()
        {
            var server = FOFHost.Start();
            server.Register(363506, Row("curr_serial_no", "G0007"));

            // MenuId comes from the context, which FOFHost.Start set to 363503, so the menu_id
            // assert checks that this value is passed through.
            var result = _Context.Command.F363506_Command.ExecuteSync(new F363506_Request { MenuId = _Context.MenuId, BranchNo = 0 }, null);

            Assert.Equal("G0007", result.Result.CurrSerialNo);
            Assert.Equal(363503, server.RequestsOf(363506)[0].GetInt("menu_id"));
        }

        [Fact]
        public void PurchaseSendsSharesAndBalanceAndARefusedRedeemIsAnError()
        {
            var server = FOFHost.Start();
            // error_no 0 counts as success; only a non-zero value makes the server throw.
            server.Register(363504, Row("error_no", 0));
            server.Register(363505, Row("error_no", 2001, "error_info", "可用份额不足"));

            var purchase = _Context.Command.F363504_Command.ExecuteSync(new F363504_Request { ProdAccount = "A1", OccurAmount = 1000, OccurBalance = 1025 }, null);
            var redeem = _Context.Command.F363505_Command.ExecuteSync(new F363505_Request { ProdAccount = "A1", OccurAmount = 99999 }, null);

            Assert.False(purchase.IsError);
            // The balance is read back as a double under occur_balance, kept apart from the 1000
            // shares sent as occur_amount.
            Assert.Equal(1025, server.RequestsOf(363504)[0].GetDouble("occur_balance"));
            Assert.True(redeem.IsError);
            Assert.Equal("可用份额不足", redeem.CustErrorMessage);
        }

        [Fact]
        public void PositionsLoadMoreFromTheLastRowsPositionString()
        {
            var server = FOFHost.Start();
            server.Register(361576,
                Row("position_str", "p1", "stock_code", "600000"),
                Row("position_str", "p2", "stock_code", "600036"),
                Row("position_str", "p3", "stock_code", "000001"));

            // With a blank PositionStr and RequestNum 2, p1 and p2 come back; the second call
            // sends p2, found at index 1, so only p3 is left.
            var first = _Context.Command.F361576_Command.ExecuteSync(new F361576_Request { RequestNum = 2, PositionStr = "" }, null).Result;
            var more = _Context.Command.F361576_Command.ExecuteSync(new F361576_Request { RequestNum = 2, PositionStr = first.Last().PositionStr }, null).Result;

            Assert.Equal(new[] { "600000", "600036" }, first.Select(p => p.StockCode));
            Assert.Equal("000001", Assert.Single(more).StockCode);
        }

        [Fact]
        public void IndicatorTemplatesTakeTheirNamesFromTheDictionaries()
        {
            var server = FOFHost.Start();
            // These two entries supply the names: pt_fofrisk 3 through dictionary 37064 and
            // comparison_operator '1' through 37020.
            HSUF.Framework.HsufContext.UfcDic.Add("37064", "3", "最大回撤");
            HSUF.Framework.HsufContext.UfcDic.Add("37020", "1", "大于");
            server.Register(363509, Row("riskindex_id", 11, "pt_fofrisk", 3, "comparison_operator", '1', "threshold_value", 0.1));

            var template = Assert.Single(_Context.Command.F363509_Command.ExecuteSync(new F363509_Request(), null).Result);

            Assert.Equal("最大回撤", template.PtFofRiskName);
            Assert.Equal("大于", template.ComparisonOperatorName);
        }

        [Fact]
        public void TodaysRiskAlertsAreListed()
        {
            var server = FOFHost.Start();
            server.Register(363512,
                Row("prodgroup_no", "G1", "prod_account", "A1", "pt_fofrisk", 3, "pt_alert_level", '2'),
                Row("prodgroup_no", "G2", "prod_account", "B1", "pt_fofrisk", 4, "pt_alert_level", '1'));

            // The server is registered without key fields, so it returns both groups whatever
            // ProdgroupNo and ProdAccount hold; the test checks their order and the char alert
            // level.
            var alerts = _Context.Command.F363512_Command.ExecuteSync(new F363512_Request { ProdgroupNo = " ", ProdAccount = " " }, null).Result;

            Assert.Equal(new[] { "G1", "G2" }, alerts.Select(a => a.ProdgroupNo));
            Assert.Equal('2', alerts[0].PtAlertLevel);
        }
    }
}
