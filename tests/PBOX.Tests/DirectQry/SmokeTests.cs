using DirectQry.Sdk.Request;
using PBOX.DirectQry;
using Xunit;

namespace PBOX.Tests.DirectQry
{
    public class SmokeTests
    {
        [Fact]
        public void BranchesAreQueried()
        {
            var server = TestHost.Start();
            server.Register(120061, TestHost.Row("branch_no", 8888, "branch_name", "总部"));
            var result = _Context.CmdManger.F120061_Command.ExecuteSync(new F120061_Request { ActionIn = 2 }, null);
            Assert.False(result.IsError);
            Assert.Equal(8888, result.Result[0].BranchNo);
            Assert.Equal(2, server.RequestsOf(120061)[0].GetInt("action_in"));
        }
    }
}
