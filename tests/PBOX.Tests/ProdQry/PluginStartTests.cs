/*
 * Calls the plug-in's start-up queries directly through _Context.CmdManger against TestHost's
 * server. The tests check the mapped results and the fields the server received. They cover the
 * system and strategy dates and the branch, product account and company lists.
 */
using PBOX.ProdQry;
using PBOX.ProdQry.Sdk.Request;
using Xunit;

namespace PBOX.Tests.ProdQry
{
    /// <summary>Job 1: opening the plug-in (ProdQryVM.PluginLoadedAction and ReqOperBranch/ReqProdAccountBranchNO/GetCompany).</summary>
    public class PluginStartTests
    {
        [Fact]
        public void SystemAndStrategyDatesComeBackBeforeExecuteSyncReturns()
        {
            var server = TestHost.Start();
            server.Register(110002, TestHost.Row("init_date", 20261211));
            server.Register(360041, TestHost.Row("init_date", 20261214));
            int sysDate = 0, ptDate = 0;

            // The locals are read right after these calls, so the callback must run before
            // ExecuteSync returns.
            _Context.CmdManger.F110002_Command.ExecuteSync(new F110002_Request { MenuId = 361513 }, wr => sysDate = wr.Result.InitDate);
            _Context.CmdManger.F360041_Command.ExecuteSync(new F360041_Request { MenuId = 361513 }, wr => ptDate = wr.Result.InitDate);

            Assert.Equal(20261211, sysDate);
            Assert.Equal(20261214, ptDate);
            Assert.Equal(361513, server.RequestsOf(110002)[0].GetInt("menu_id"));
        }

        [Fact]
        public void BranchesAccountsAndCompaniesAreQueried()
        {
            var server = TestHost.Start();
            server.Register(120061, TestHost.Row("branch_no", 8888, "branch_name", "总部"), TestHost.Row("branch_no", 12, "branch_name", "上海"));
            // The accounts are registered with P002 first. The first result must still be P002's
            // name, so the order of the reply is kept.
            server.Register(361501, TestHost.Row("prod_account", "P002", "product_name", "二号", "branch_no", 12),
                                    TestHost.Row("prod_account", "P001", "product_name", "一号", "branch_no", 8888));

            var branches = _Context.CmdManger.F120061_Command.ExecuteSync(new F120061_Request { MenuId = 361513 }, null);
            var accounts = _Context.CmdManger.F361501_Command.ExecuteSync(new F361501_Request { MenuId = 361513, PtprodSubType = '0' }, null);
            // The company list reuses request 120061 with ActionIn 1 and a BranchNo, so
            // RequestsOf(120061)[1] is this second call.
            var companies = _Context.CmdManger.F120061_Command.ExecuteSync(new F120061_Request { ActionIn = 1, MenuId = 361513, BranchNo = 8888 }, null);

            Assert.Equal(new[] { 8888, 12 }, new[] { branches.Result[0].BranchNo, branches.Result[1].BranchNo });
            Assert.Equal("二号", accounts.Result[0].ProdName);
            Assert.Equal(12, accounts.Result[0].BranchNo);
            Assert.Equal("上海", companies.Result[1].BranchName);
            // The char PtprodSubType '0' is sent as the string field "0".
            Assert.Equal("0", server.RequestsOf(361501)[0].GetStr("ptprod_sub_type"));
            var companyRequest = server.RequestsOf(120061)[1];
            Assert.Equal(1, companyRequest.GetInt("action_in"));
            Assert.Equal(8888, companyRequest.GetInt("branch_no"));
        }
    }
}
