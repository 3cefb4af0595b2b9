/*
 * Drives the code-argument commands and the stock-code service of SysCodeInfoQuery against a
 * scripted test server. Each test first calls ModuleHost.Start to get a fresh server and command
 * manager, then registers the rows the server returns for a function number. It runs the command
 * synchronously, or through Await when the result arrives by callback. It then checks the mapped
 * result and, in most tests, the fields the server recorded in the request. Service tests also go
 * through StartService, which initializes the context and sets the menu id the service sends.
 */
using System;
using System.Linq;
using System.Threading;
using HSUCF.WPF.Core;
using PBOX.SysCodeInfoQuery;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Services.StockCodeInfo;
using Xunit;

namespace PBOX.Tests.SysCodeInfoQuery
{
    /// <summary>The tabs of CodeArgSetView: fund codes, ETF, code stages, pledge rates, security codes.</summary>
    public class CodeArgSetTests
    {
        /// <summary>Starts an asynchronous call and waits for the callback it hands its result to.</summary>
        internal static T Await<T>(Action<Action<T>> start)
        {
            // Written on whatever thread runs the callback; the read after Wait returns sees it
            // because Set follows the assignment.
            T result = default(T);
            using (var done = new ManualResetEventSlim())
            {
                start(r => { result = r; done.Set(); });
                // Fails the test if the callback has not run within five seconds, so a lost
                // callback cannot hang the run; on failure the method throws instead of returning
                // a default value.
                Assert.True(done.Wait(5000), "no callback");
            }
            return result;
        }

        [Fact]
        public void OpenEndFundCodesAreQueriedWithTheMenuId()
        {
            var server = ModuleHost.Start();
            server.Register(112141,
                TestHost.Row("exchange_type", "1", "stock_code", "519001", "stock_name", "基金A"),
                TestHost.Row("exchange_type", "2", "stock_code", "160105", "stock_name", "基金B"));
            var result = _Context.CmdManger.F112141_Command.ExecuteSync(new F112141_Request { MenuId = 361321 }, null);
            Assert.False(result.IsError);
            Assert.Equal(new[] { "519001", "160105" }, result.Result.Select(r => r.StockCode));
            // The request's MenuId is expected to reach the server as the menu_id field.
            Assert.Equal(361321, server.RequestsOf(112141)[0].GetInt("menu_id"));
        }

        [Fact]
        public void ListedFundCodesComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(112303, TestHost.Row("stock_code", "501000", "exchange_type", "1", "main_stockcode", "501000", "stock_name", "上市基金"));
            // Execute hands its result to the callback instead of returning it, so Await blocks
            // until the callback runs.
            var result = Await<HSUF.Wpf.Core.Threading.IWorkResult<System.Collections.ObjectModel.ObservableCollection<F112303_Info>>>(
                cb => _Context.CmdManger.F112303_Command.Execute(new F112303_Request { MenuId = 1 }, cb));
            Assert.False(result.IsError);
            Assert.Equal("上市基金", result.Result.Single().StockName);
        }

        [Fact]
        public void EtfListIsCollectedOverAllPages()
        {
            var server = ModuleHost.Start();
            var rows = Enumerable.Range(1, 5).Select(i => TestHost.Row("stock_code", "51000" + i, "exchange_type", "1", "position_str", "p" + i)).ToList();
            // A server that never sends more than two rows a page, whatever the page size asked.
            server.Register(112123, req =>
            {
                // An empty position_str marks the first page; otherwise the page starts just after
                // the row carrying that string, and an unknown string makes FindIndex return -1,
                // which restarts at row 0.
                string after = req.GetStr("position_str");
                int start = string.IsNullOrEmpty(after) ? 0 : rows.FindIndex(r => (string)r["position_str"] == after) + 1;
                return rows.Skip(start).Take(2);
            });
            // The command is expected to repeat the request, passing the last row's position_str,
            // until a page comes back empty.
            var result = _Context.CmdManger.F112123_Command.ExecuteSync(new F112123_Request { MenuId = 1, ExchangeType = "1" }, null);
            Assert.False(result.IsError);
            Assert.Equal(5, result.Result.Count);
            Assert.Equal("510005", result.Result[4].Stock_code);
            var sent = server.RequestsOf(112123);
            // Trace: "" returns p1 and p2; "p2" returns p3 and p4; "p4" returns p5; "p5" starts at
            // index 5 and returns nothing. A one-row page does not end the paging but the empty
            // page does, which gives four requests.
            Assert.Equal(new[] { "", "p2", "p4", "p5" }, sent.Select(r => r.GetStr("position_str")));
            // Every page asks for 5000 rows, although this server never returns more than two.
            Assert.All(sent, r => Assert.Equal(5000, r.GetInt("request_num")));
        }

        [Fact]
        public void EtfComponentsAreQueriedByFundCode()
        {
            var server = ModuleHost.Start();
            server.Register(112127, TestHost.Row("component_code", "600000", "component_name", "浦发银行", "exchange_type", "1"));
            var result = _Context.CmdManger.F112127_Command.ExecuteSync(new F112127_Request { MenuId = 361321, StockCode = "510050" }, null);
            Assert.Equal("浦发银行", result.Result.Single().Component_name);
            // The fund code of the request travels as stock_code.
            Assert.Equal("510050", server.RequestsOf(112127)[0].GetStr("stock_code"));
        }

        [Fact]
        public void CodeStageDatesComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(112131, TestHost.Row("stock_code", "600000", "begin_date", "20260101", "end_date", "20261231", "stage_kind", "1", "exchange_type", "1"));
            var result = _Context.CmdManger.F112131_Command.ExecuteSync(new F112131_Request { MenuId = 1 }, null);
            Assert.Equal("20261231", result.Result.Single().EndDate);
        }

        [Fact]
        public void PledgeRatesComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(112035, TestHost.Row("exchange_type", "1", "stock_code", "010107", "impawn_rate", 0.75, "impawn_code", "888880"));
            var result = _Context.CmdManger.F112035_Command.ExecuteSync(new F112035_Request { MenuId = 1 }, null);
            Assert.Equal(0.75, result.Result.Single().ImpawnRate);
        }

        [Fact]
        public void SecurityCodesAreFetchedOncePerPositionString()
        {
            var server = ModuleHost.Start();
            server.Register(112572, TestHost.Row("position_str", "A"), TestHost.Row("position_str", "B"));
            // Echoes the requested position string into the code, so each result can be matched to
            // the request that produced it.
            server.Register(112573, req => new[] { TestHost.Row("stock_code", "code-" + req.GetStr("position_str"), "exchange_type", "1", "stock_type", "0") });
            var positions = _Context.CmdManger.F112572_Command.ExecuteSync(new F112572_Request { MenuId = 1 }, null).Result;
            // One 112573 request per position row, in the order in which 112572 returned them.
            var codes = positions.SelectMany(p => _Context.CmdManger.F112573_Command.ExecuteSync(new F112573_Request { MenuId = 1, PositionStr = p.PositionStr }, null).Result).ToList();
            Assert.Equal(new[] { "code-A", "code-B" }, codes.Select(c => c.StockCode));
            Assert.Equal(new[] { "A", "B" }, server.RequestsOf(112573).Select(r => r.GetStr("position_str")));
        }

        static StockCodeInfoService StartService()
        {
            // Initialize runs before SetMenuId; the add test expects 361321 in its request because
            // the model itself carries no menu id.
            _Context.Initialize();
            _Context.SetMenuId(361321);
            return UcfContext.GetObj<StockCodeInfoService>();
        }

        [Fact]
        public void AddingACodeSendsTheEditedModel()
        {
            var server = ModuleHost.Start();
            server.Register(112025, TestHost.Row("serial_no", 1));
            // The dictionary entry for exchange value "1" is added before StartService initializes
            // the context.
            HSUF.Framework.HsufContext.UfcDic.Add("1301", "1", "上海");
            var service = StartService();
            var model = new StockCodeModel { StockCode = "600001", StockName = "新代码", Exchange_type = "1", StockType = "0" };
            var result = Await<HSUF.Wpf.Core.Threading.IWorkResult<F112025_Info>>(cb => service.AddStockCodeInfo(model, cb));
            Assert.False(result.IsError);
            var sent = server.RequestsOf(112025).Single();
            Assert.Equal("600001", sent.GetStr("stock_code"));
            Assert.Equal("1", sent.GetStr("exchange_type"));
            Assert.Equal(361321, sent.GetInt("menu_id"));
        }

        [Fact]
        public void ModifyingACodeSendsActionTwoAndTheIssueDate()
        {
            var server = ModuleHost.Start();
            server.Register(112026, TestHost.Row("serial_no", 1));
            var service = StartService();
            var model = new StockCodeModel { StockCode = "600001", InternalCode = "600001", Exchange_type = "1", StockType = "0", IssueDate = new DateTime(2026, 3, 2), MarketDate = new DateTime(2026, 1, 5) };
            var result = Await<HSUF.Wpf.Core.Threading.IWorkResult<F112026_Info>>(cb => service.ModStockCodeInfo(model, cb));
            Assert.False(result.IsError);
            var sent = server.RequestsOf(112026).Single();
            // Modify is expected to send action_in 2.
            Assert.Equal(2, sent.GetInt("action_in"));
            // Dates go out as yyyyMMdd integers: 2 March 2026 becomes 20260302.
            Assert.Equal(20260302, sent.GetInt("issue_date"));
            Assert.Equal(20260105, sent.GetInt("market_date"));
        }

        [Fact]
        public void ACodeLoadedForEditKeepsItsDates()
        {
            var server = ModuleHost.Start();
            HSUF.Framework.HsufContext.UfcDic.Add("1301", "1", "上海");
            // The server sends dates as yyyyMMdd integers, the reverse of the modify path.
            server.Register(112028, TestHost.Row("stock_code", "600001", "exchange_type", "1", "stock_type", "0", "market_date", 20260102, "issue_date", 20251230));
            _Context.Initialize();
            var row = _Context.CmdManger.F112028_Command.ExecuteSync(new F112028_Request { StockCode = "600001" }, null).Result.Single();
            // ToModel is expected to turn 20260102 into 2 January 2026 and 20251230 into 30
            // December 2025, and to keep the exchange type as the string "1".
            var model = row.ToModel<F112028_Info, StockCodeModel>();
            Assert.Equal(new DateTime(2026, 1, 2), model.MarketDate);
            Assert.Equal(new DateTime(2025, 12, 30), model.IssueDate);
            Assert.Equal("1", model.Exchange_type);
        }

        [Fact]
        public void DeletingACodeSendsItsKeys()
        {
            var server = ModuleHost.Start();
            server.Register(112027, TestHost.Row("serial_no", 1));
            var service = StartService();
            // Delete takes a query row of type F112028_Info, not a StockCodeModel; only its key
            // fields are set.
            var row = new F112028_Info { StockCode = "600001", Exchange_type = "1", StockType = "0" };
            var result = Await<HSUF.Wpf.Core.Threading.IWorkResult<F112027_Info>>(cb => service.DelStockCodeInfo(row, cb));
            Assert.False(result.IsError);
            var sent = server.RequestsOf(112027).Single();
            Assert.Equal("600001", sent.GetStr("stock_code"));
            Assert.Equal("0", sent.GetStr("stock_type"));
        }
    }
}
