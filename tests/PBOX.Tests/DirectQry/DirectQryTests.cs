using System.IO;
using System.Linq;
using DirectQry.Sdk.Request;
using NPOI.HSSF.UserModel;
using PBOX.DirectQry;
using PBOX.DirectQry.Sdk.Request;
using PBOX.Domain;
using Xunit;

namespace PBOX.Tests.DirectQry
{
    /// <summary>The jobs of 指令信息查询 through the module's command manager and the server stand-in.</summary>
    public class DirectQryTests
    {
        /// <summary>
        /// Field names and values alternate, as TestHost.Row takes them; only direct_no and
        /// position_str vary, so each row's cursor is unique and can be found by exact match.
        /// </summary>
        static object[] Row361538(int no, string position)
        {
            return new object[] { "direct_no", no, "trade_unit", "TU1", "position_str", position, "direct_status", "1", "curr_time", 93015, "entrust_amount", 100.5, "rowcount", 60 };
        }

        [Fact]
        public void OpeningLoadsDatesBranchesAndTradeUnits()
        {
            var server = TestHost.Start();
            server.Register(110002, TestHost.Row("init_date", 20261214));
            server.Register(360041, TestHost.Row("init_date", 20261215));
            server.Register(120061, TestHost.Row("branch_no", 8888, "branch_name", "总部"));
            // The server sends every value as text, and the last assert expects asset_prop "9" and
            // "0" to come back as chars, in the order they were registered.
            server.Register(361502, TestHost.Row("trade_unit", "F01", "asset_prop", "9"), TestHost.Row("trade_unit", "S01", "asset_prop", "0"));

            int sysDate = 0, ptDate = 0;
            _Context.CmdManger.F110002_Command.ExecuteSync(new F110002_Request(), wr => sysDate = wr.Result.InitDate);
            _Context.CmdManger.F360041_Command.ExecuteSync(new F360041_Request(), wr => ptDate = wr.Result.InitDate);
            var branches = _Context.CmdManger.F120061_Command.ExecuteSync(new F120061_Request { ActionIn = 2 }, null);
            var units = _Context.CmdManger.F361502_Command.ExecuteSync(new F361502_Request { ActionIn = 5 }, null);

            Assert.Equal(20261214, sysDate);
            Assert.Equal(20261215, ptDate);
            Assert.Equal("总部", branches.Result.Single().BranchName);
            Assert.Equal(2, server.RequestsOf(120061)[0].GetInt("action_in"));
            Assert.Equal(new[] { '9', '0' }, units.Result.Select(u => u.AssetProp));
        }

        [Fact]
        public void DirectQueryPagesWithTheCursorAndDecodesCodes()
        {
            var server = TestHost.Start();
            // Gives direct_status "1" the prompt that the first row's DirectStatus is expected to
            // show.
            HSUF.Framework.HsufContext.UfcDic.Add("37040", "1", "已审核");
            server.Register(361538, Enumerable.Range(1, 60).Select(i => TestHost.Row(Row361538(i, "P" + i))).ToArray());

            // With a blank cursor the server starts at the first row, and RequestNum 50 caps the
            // reply, so rows 1 to 50 of the 60 come back.
            var first = _Context.CmdManger.F361538_Command.ExecuteSync(new F361538_Request { ActionIn = 0, RequestNum = 50, PositionStr = "" }, null).Result;
            // The last row's cursor P50 sits at index 49, so the server resumes at index 50 and
            // returns the 10 rows left, fewer than the 50 asked for.
            var next = _Context.CmdManger.F361538_Command.ExecuteSync(new F361538_Request { ActionIn = 0, RequestNum = 50, PositionStr = first.Last().PositionStr }, null).Result;

            Assert.Equal(50, first.Count);
            Assert.Equal(Enumerable.Range(51, 10), next.Select(r => r.DirectNo));
            Assert.Equal("已审核", first[0].DirectStatus);
            // curr_time was sent as 93015, and the model is expected to pad it to six digits and
            // split it with colons.
            Assert.Equal("09:30:15", first[0].CurrTime);
            Assert.Equal("P50", server.RequestsOf(361538)[1].GetStr("position_str"));
        }

        [Fact]
        public void JournalQueryAsksForItsFunction()
        {
            var server = TestHost.Start();
            server.Register(361539, TestHost.Row("direct_no", 7, "position_str", "1"));
            var wr = _Context.CmdManger.F361539_Command.ExecuteSync(new F361539_Request { ActionIn = 0, RequestNum = 50 }, null);
            Assert.Equal(7, wr.Result.Single().DirectNo);
            Assert.Equal(0, server.RequestsOf(361539)[0].GetInt("action_in"));
        }

        [Fact]
        public void ProductAuditQueryAsksForItsFunction()
        {
            var server = TestHost.Start();
            server.Register(361570, TestHost.Row("direct_no", 9, "position_str", "1"));
            var wr = _Context.CmdManger.F361570_Command.ExecuteSync(new F361570_Request { ActionIn = 1, RequestNum = 50 }, null);
            Assert.Equal(9, wr.Result.Single().DirectNo);
        }

        [Fact]
        public void BasketNextPageFollowsTheCursorAndDetailIsFunction361596()
        {
            var server = TestHost.Start();
            // Registered under 361538 although the command is the 361539 basket one, so getting
            // rows back shows which function the basket command calls.
            server.Register(361538, Enumerable.Range(1, 3).Select(i => TestHost.Row(Row361538(i, "B" + i))).ToArray());
            server.Register(361596, TestHost.Row("stock_code", "600000", "entrust_amount", 300));
            // As the basket grid asks for the rows after its last one: no page size, the last row's cursor.
            var next = _Context.CmdManger.F361539Basket_Direct_Command.ExecuteSync(new F361539_Basket_Direct_Request { ActionIn = 6, RequestNum = 0, PositionStr = "B1" }, null);
            var wr = _Context.CmdManger.F361017_Command.ExecuteSync(new F361017_Request { DirectNo = 12 }, null);
            // B1 is at index 0, so paging starts at index 1, and RequestNum 0 sets no cap, which
            // leaves rows 2 and 3.
            Assert.Equal(new[] { 2, 3 }, next.Result.Select(r => r.DirectNo));
            Assert.Equal("600000", wr.Result.Single().StockCode);
            // The detail command is F361017, yet its request is looked up under 361596, the
            // function its row was registered for.
            Assert.Equal(12, server.RequestsOf(361596)[0].GetInt("direct_no"));
        }

        [Fact]
        public void ErrorReplyBecomesTheCommandsError()
        {
            var server = TestHost.Start();
            server.Register(361572, TestHost.Row("error_no", 1001, "error_info", "交易单元不存在"));
            var wr = _Context.CmdManger.F361572_Command.ExecuteSync(new F361572_Request { RequestNum = 50 }, null);
            Assert.True(wr.IsError);
            Assert.Equal("交易单元不存在", wr.CustErrorMessage);
        }

        [Fact]
        public void ExportRightComesFrom120038()
        {
            var server = TestHost.Start();
            server.Register(120038, TestHost.Row("operator_rights", "y"));
            var wr = _Context.CmdManger.F120038_Command.ExecuteSync(new F120038_Request { MenuId = 5, UserId = "1001" }, null);
            Assert.Equal("y", wr.Result[0].OperatorRights);
            Assert.Equal("1001", server.RequestsOf(120038)[0].GetStr("user_id"));
        }

        [Fact]
        public void ExportWritesLabelledColumnsToXls()
        {
            TestHost.Start();
            var rows = new[] { new global::DirectQry.Sdk.Model.F361538_Info { DirectNo = 3, EntrustAmount = 12.345 } };
            string path = Path.Combine(Path.GetTempPath(), "pbox-export-test.xls");
            // The file has a fixed name in the temp folder and is overwritten on each run; it is
            // read back with HSSFWorkbook, so the export must be in the binary .xls format.
            UIHandle.EntityClassToExcelByNPOIDataGridFirst(rows, path, null, true);
            using (var stream = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                var header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                int col = header.IndexOf("指令编号");
                Assert.True(col >= 0);
                // Row 0 holds the headers, so the one entity is row 1, and its direct number is
                // expected as a numeric cell.
                Assert.Equal(3, sheet.GetRow(1).GetCell(col).NumericCellValue);
            }
        }
    }
}
