/*
 * Checks that the synchronous 120038 request carries the menu id, branch number and user id given
 * in the request. The operator_rights value from the reply must come back as OperatorRights on the
 * first result row.
 */
using PBOX.ProdQry;
using PBOX.ProdQry.Sdk.Request;
using Xunit;

namespace PBOX.Tests.ProdQry
{
    /// <summary>Export on every screen: the 120038 right that IsEnableExport asks for.</summary>
    public class ExportTests
    {
        [Fact]
        public void ExportRightIsAskedForTheMenuBranchAndOperator()
        {
            var server = TestHost.Start();
            server.Register(120038, TestHost.Row("user_id", "1001", "operator_rights", "y"));

            // No callback is passed; the result is read from ExecuteSync's return value.
            var wr = _Context.CmdManger.F120038_Command.ExecuteSync(new F120038_Request { MenuId = 361513, BranchNo = 8888, UserId = "1001" }, null);

            Assert.Equal("y", wr.Result[0].OperatorRights);
            var req = server.RequestsOf(120038)[0];
            Assert.Equal(361513, req.GetInt("menu_id"));
            Assert.Equal(8888, req.GetInt("branch_no"));
            Assert.Equal("1001", req.GetStr("user_id"));
        }
    }
}
