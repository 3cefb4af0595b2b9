using PBOX.SysCodeInfoQuery;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using Xunit;

namespace PBOX.Tests.SysCodeInfoQuery
{
    public class FundCodeTests
    {
        [Fact]
        public void OpenEndFundCodesAreQueriedWithTheMenuId()
        {
            var server = TestHost.Start();
            server.Register(112141,
                TestHost.Row("exchange_type", "1", "stock_code", "519001", "stock_name", "基金A"),
                TestHost.Row("exchange_type", "2", "stock_code", "160105", "stock_name", "基金B"));
            var result = _Context.CmdManger.F112141_Command.ExecuteSync(new F112141_Request { MenuId = 361321 }, null);
            Assert.False(result.IsError);
            Assert.Equal(2, result.Result.Count);
            Assert.Equal("160105", result.Result[1].StockCode);
            Assert.Equal(361321, server.RequestsOf(112141)[0].GetInt("menu_id"));
        }
    }
}
