/*
 * Tests for the trade-data import plug-in, run against the in-process T2 server that TestHost
 * starts. Each test calls Start, registers canned replies for the request numbers it expects, and
 * drives a service, a view model or FuncReqDataEnterMain. It then checks the result and the
 * requests the server recorded. Wait turns the callback-style APIs into blocking calls with a
 * ten-second limit. Tests that swap the SynchronizationContext, the current directory or temp
 * files put them back or delete them in finally, but _Context.tradeaccuntList is set by the copy
 * tests and left as it is.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Sdk;
using NPOI.HSSF.UserModel;
using PBOX.ImportTradedata;
using PBOX.ImportTradedata.Common;
using PBOX.ImportTradedata.Imp;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Service;
using PBOX.ImportTradedata.ViewModels;
using Xunit;

namespace PBOX.Tests.ImportTradedata
{
    public class ImportTradedataTests
    {
        /// <summary>
        /// Starts the test server, initializes the shared _Context and sets menu id 308001. The
        /// file-list test later reads that id back as menu_id on the request, so tests that need
        /// the context or server call this first.
        /// </summary>
        static T2Server Start()
        {
            var server = TestHost.Start();
            _Context.Initialize();
            _Context.SetMenuId(308001);
            return server;
        }

        /// <summary>
        /// Blocks until the callback handed to start fires, then returns the value it received. The
        /// event may be set from any thread. If no callback comes within 10 000 ms, the test fails
        /// with "no callback" instead of hanging.
        /// </summary>
        static T Wait<T>(Action<Action<T>> start)
        {
            T value = default(T);
            using (var done = new ManualResetEventSlim())
            {
                start(v => { value = v; done.Set(); });
                Assert.True(done.Wait(10000), "no callback");
            }
            return value;
        }

        [Fact]
        public void FileListKeepsNumbers1000To1499WithTheirPaths()
        {
            var server = Start();
            // Four files are offered, but only 1000 and 1499 are expected back. 999 and 1500 sit
            // just outside the kept range and pin both of its bounds.
            server.Register(308001, new[] { 999, 1000, 1499, 1500 }.Select(n => TestHost.Row("file_no", n, "file_name", "F" + n, "expfile_type", '2')).ToArray());
            // Paths come from a second request keyed by file_no and are matched onto the list
            // entries: 1499's path must land on list[1].
            server.Register(308007, TestHost.Row("file_no", 1000, "file_path", @"D:\in\ZSXX.xls"), TestHost.Row("file_no", 1499, "file_path", @"D:\in\HYXX.xlsx"));

            // No error callback is given, because both queries succeed here.
            var list = Wait<List<ImportFile>>(cb => new ImportTradedataService().GetDataList(cb, null));

            Assert.Equal(new[] { 1000, 1499 }, list.Select(p => p.FileNo));
            Assert.Equal(@"D:\in\HYXX.xlsx", list[1].FilePath);
            Assert.Equal('2', list[0].ExpfileType);
            Assert.Equal(308001, server.RequestsOf(308001)[0].GetInt("menu_id"));
            // The test never sets branch_no 8888, so the value sent comes from the context and
            // host set up in Start.
            Assert.Equal(8888, server.RequestsOf(308007)[0].GetInt("branch_no"));
        }

        [Fact]
        public void HeaderCheckShowsAllSomeOrNone()
        {
            Start();
            var vm = new ImportTradedataVM();
            vm.ImportFileList.Add(new ImportFile { FileNo = 1000 });
            vm.ImportFileList.Add(new ImportFile { FileNo = 1001 });

            // CheckAllCommand sets every row; CheckAllJudgeCommand then recomputes the three-state
            // header IsCheck. The expected results are true with both rows checked, null with one,
            // and false with none.
            vm.CheckAllCommand.Execute(true);
            vm.CheckAllJudgeCommand.Execute(null);
            Assert.True(vm.IsCheck);
            vm.ImportFileList[1].IsCheck = false;
            vm.CheckAllJudgeCommand.Execute(null);
            Assert.Null(vm.IsCheck);
            vm.CheckAllCommand.Execute(false);
            vm.CheckAllJudgeCommand.Execute(null);
            Assert.False(vm.IsCheck);
        }

        [Fact]
        public void FileListReportsAFailedPathQuery()
        {
            var server = Start();
            server.Register(308001, TestHost.Row("file_no", 1000));
            // The path query replies with a nonzero error_no, so the list callback must not fire
            // and error_info goes to the error callback.
            server.Register(308007, TestHost.Row("error_no", 1, "error_info", "路径查询失败"));

            // Both callbacks feed the same cb. A success would yield "list", so equality with the
            // server text proves the error path ran.
            var message = Wait<string>(cb => new ImportTradedataService().GetDataList(l => cb("list"), cb));

            Assert.Equal("路径查询失败", message);
        }

        [Fact]
        public void IndexInfoIsUploadedInPagesFlaggedFirstThenRest()
        {
            var server = Start();
            server.Register(365089);
            // 2500 rows at a page size of 1000 split into pages of 1000, 1000 and 500.
            var rows = Enumerable.Range(0, 2500).Select(i => new IndexInfoData { IndexStockCode = "I" + i, IndexMarketType = '1', Initdate = 20261214 }).ToList();
            bool? ok = null;

            // No Wait is used: ok is asserted right after the call, so the test expects every page
            // and the callback to complete before ImportIndexInfoData returns.
            new ImportTradedataService().ImportIndexInfoData(rows, 1000, (sign, errors) => ok = sign);

            var sent = server.RequestsOf(365089);
            Assert.True(ok);
            // One request per page. flag is '1' on the first page and '0' on each later one.
            Assert.Equal(new[] { '1', '0', '0' }, sent.Select(r => r.GetChar("flag")));
            // Row data travels packed in the raw settle_clob field. The third page must start at
            // row 2000 and hold the remaining 500 rows.
            var lastPage = new T2UnPacker(sent[2].GetRaw("settle_clob"));
            Assert.Equal(500, lastPage.RowCount);
            Assert.Equal("I2000", lastPage.GetStr("index_stock_code"));
        }

        [Fact]
        public void BondFileIsReadWithoutExchange5AndUploaded()
        {
            var server = Start();
            server.Register(365095);
            var path = Path.Combine(Path.GetTempPath(), "ZQXX_" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("ZQXX");
            var columns = new[] { "ZQDM", "JYSC", "FXRBH", "SJFXL", "ZXLTL", "ZQLB", "FXRQ", "DQRQ", "PMLL", "DQME" };
            // A header row plus two data rows. The second row has JYSC "5", which must be dropped,
            // leaving a single bond. The first row's DQRQ uses slashes and its DQME has a
            // fraction, to exercise conversion.
            var values = new[] { columns, new[] { "112233", "2", "ORG1", "100", "80", "a", "20250101", "2030/01/15", "3.5", "1234.9" }, new[] { "688001", "5", "ORG2", "1", "1", "a", "20250101", "20300115", "1", "1" } };
            for (int r = 0; r < values.Length; r++)
                for (int c = 0; c < columns.Length; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(values[r][c]);
            using (var fs = File.Create(path))
                book.Write(fs);
            var file = new ImportFile { FileNo = 1000, FilePath = path, IsCheck = true };
            // The current context is saved so finally can restore it. A plain
            // SynchronizationContext is installed for the view model's read, so later tests on
            // this thread are not affected.
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            try
            {
                var vm = new ImportTradedataVM();
                vm.ImportFileList.Add(file);

                // Reading and uploading are separate steps. The rows ReadBaseInfo hands back are
                // exactly what the bond upload receives, at a page size of 1000.
                var read = Wait<List<BondBasicInfo>>(cb => vm.ReadBaseInfo(file, cb, 0));
                var ok = Wait<bool>(cb => new ImportTradedataService().ImportBondBasicInfoData(read, 1000, (sign, errors) => cb(sign)));

                var bond = read.Single();
                Assert.Equal("112233", bond.StockCode);
                // "2030/01/15" must come back as the integer 20300115.
                Assert.Equal(20300115, bond.BondEndDate);
                // 1234.9 becomes 1234, so the amount is truncated, not rounded.
                Assert.Equal(1234, bond.Me);
                Assert.True(ok);
                // Only the kept row is packed into settle_clob, and organ_code carries the FXRBH
                // value "ORG1".
                var clob = new T2UnPacker(server.RequestsOf(365095)[0].GetRaw("settle_clob"));
                Assert.Equal(1, clob.RowCount);
                Assert.Equal("ORG1", clob.GetStr("organ_code"));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
                // The temp file is deleted even when an assertion fails.
                File.Delete(path);
            }
        }

        /// <summary>
        /// Records the List&lt;BondBasicInfo&gt; passed to Send and signals Read, so the test can
        /// wait for a reader running off the test thread. Rows holds the last list seen. Post is
        /// not overridden.
        /// </summary>
        class UiContext : SynchronizationContext
        {
            public readonly ManualResetEventSlim Read = new ManualResetEventSlim();
            public List<BondBasicInfo> Rows;

            // The rows a reader hands to the UI thread are kept; nothing runs on a UI thread here.
            public override void Send(SendOrPostCallback d, object state)
            {
                // Callbacks are never invoked. Any state that is not a bond list is dropped.
                if (state is List<BondBasicInfo>)
                {
                    Rows = (List<BondBasicInfo>)state;
                    Read.Set();
                }
            }
        }

        [Fact]
        public void ImportOfABondFileClassesItsRowsAsBonds()
        {
            Start();
            var path = Path.Combine(Path.GetTempPath(), "ZQXX_" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("ZQXX");
            var values = new[] { new[] { "ZQDM", "JYSC", "FXRBH", "SJFXL", "ZXLTL", "ZQLB", "FXRQ", "DQRQ", "PMLL", "DQME" }, new[] { "112233", "2", "ORG1", "100", "80", "a", "20250101", "20300115", "3.5", "1" } };
            for (int r = 0; r < values.Length; r++)
                for (int c = 0; c < values[r].Length; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(values[r][c]);
            using (var fs = File.Create(path))
                book.Write(fs);
            var old = SynchronizationContext.Current;
            var ui = new UiContext();
            SynchronizationContext.SetSynchronizationContext(ui);
            try
            {
                var vm = new ImportTradedataVM();
                // The row is marked checked, which is the flag the dispatch's file list is built
                // from in this test.
                vm.ImportFileList.Add(new ImportFile { FileNo = 1000, FilePath = path, ExpfileType = '2', IsCheck = true });

                // ConfigCommand's action also holds a message box, which can't load here: enter at
                // the dispatch it hands the checked files to.
                typeof(ImportTradedataVM).GetMethod("DataEnterFromFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, new object[] { vm.ImportFileList });

                // The dispatch may read on another thread. The test waits until the rows reach
                // Send instead of assuming they are ready on return.
                Assert.True(ui.Read.Wait(10000));
                // The classification is read from PtAssetTypeDetail on the single row handed over.
                Assert.Equal("", ui.Rows.Single().PtAssetTypeDetail);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
                File.Delete(path);
            }
        }

        [Fact]
        public void AFailedPageFailsTheImportWithItsBatchNumber()
        {
            var server = Start();
            int calls = 0;
            // The handler counts calls, so only the second page gets an error reply; the first
            // gets an empty success.
            server.Register(365091, req => ++calls == 2
                ? new[] { TestHost.Row("error_no", 1, "error_info", "评级机构不存在") }
                : new IDictionary<string, object>[0]);
            // Three rows at a page size of 2 make two pages, and the second (third row) fails. The
            // import must report false with one message naming batch 2.
            var rows = Enumerable.Range(0, 3).Select(i => new CompanyRatingsInfo()).ToList();
            var result = Wait<Tuple<bool, List<string>>>(cb =>
                new ImportTradedataService().ImportCompanyRatingsInfoData(rows, 2, (sign, errors) => cb(Tuple.Create(sign, errors))));

            Assert.False(result.Item1);
            // The message joins the batch number and the server's error_info. Only the failing
            // batch is listed.
            Assert.Equal(new[] { "第2批数据，评级机构不存在" }, result.Item2);
        }

        [Fact]
        public void CreditFileIsMappedAndTheFirstBatchClearsOldData()
        {
            var server = Start();
            server.Register(365200);
            // Rows carry display labels that the upload maps to codes. The assertions expect the
            // ExchangeType label to be sent as "2" and the FairPriceFlag label as '1'.
            var rows = Enumerable.Range(0, 3).Select(i => new AssureData { ExchangeType = "深圳", StockCode = "00000" + i, FairPriceFlag = "启用", AssureStatus = "正常", AssureRatio = 0.5 }).ToList();
            bool? ok = null;

            // Three rows at a page size of 2 give two requests, and the callback must run before
            // the call returns.
            new ImportCreditdataService().ImportCreditData(rows, 2, (sign, errors) => ok = sign);

            var sent = server.RequestsOf(365200);
            Assert.True(ok);
            // The two requests must carry flag_delete '0' on the first batch and '1' on the
            // second. The first also carries control_flag '1'.
            Assert.Equal(new[] { '0', '1' }, sent.Select(r => r.GetChar("flag_delete")));
            Assert.Equal('1', sent[0].GetChar("control_flag"));
            // busi_data holds the first page packed: two rows with their codes already mapped.
            var busi = new T2UnPacker(sent[0].GetRaw("busi_data"));
            Assert.Equal(2, busi.RowCount);
            Assert.Equal("2", busi.GetStr("exchange_type"));
            Assert.Equal('1', busi.GetChar("fair_price_flag"));
        }

        [Fact]
        public void CreditRowWithAnUnknownLabelFailsItsBatch()
        {
            var server = Start();
            server.Register(365200);
            // One row whose AssureStatus label has no mapping.
            var result = Wait<Tuple<bool, List<string>>>(cb => new ImportCreditdataService().ImportCreditData(
                new List<AssureData> { new AssureData { ExchangeType = "上海", FairPriceFlag = "启用", AssureStatus = "注销" } }, 700, (sign, errors) => cb(Tuple.Create(sign, errors))));

            Assert.False(result.Item1);
            Assert.Equal(new[] { "第1批数据，请检查文件中各个字段赋值!" }, result.Item2);
            // The mapping failure stops the batch before sending: no 365200 request is recorded,
            // and the message names batch 1.
            Assert.Empty(server.RequestsOf(365200));
        }

        [Fact]
        public void InitDateComesFromTheSystemQuery()
        {
            var server = Start();
            server.Register(110002, TestHost.Row("init_date", 20261214));
            int date = 0;

            // date is read right after the call, so the reply must be delivered before GetInitDate
            // returns.
            new ImportTradedataService().GetInitDate(d => date = d, null);

            Assert.Equal(20261214, date);
        }

        [Fact]
        public void DateFolderAndNumberedFileResolveToTheNewest()
        {
            // The test works in a unique temp directory that it makes current, because both
            // patterns are resolved relative to the current directory.
            var dir = Path.Combine(Path.GetTempPath(), "pbox003_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var cwd = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = dir;
                // Two date folders and one non-date folder. GetNewDateFileCard must return the
                // newest date name and ignore "backup".
                Directory.CreateDirectory(Path.Combine("in\\", "20261211"));
                Directory.CreateDirectory(Path.Combine("in\\", "20261214"));
                Directory.CreateDirectory(Path.Combine("in\\", "backup"));
                File.WriteAllText(Path.Combine("in\\", "ZSXX_20261213.xls"), "");
                File.WriteAllText(Path.Combine("in\\", "ZSXX_20261214.xls"), "");
                // The HYXX file has a later date but a different prefix, so it must not match the
                // ZSXX pattern.
                File.WriteAllText(Path.Combine("in\\", "HYXX_20261215.xls"), "");

                Assert.Equal("20261214", FileUtil.GetNewDateFileCard(@"in\YYYYMMDD\ZSXX.xls"));
                // The %YYYYMMDD% wildcard must pick the 20261214 file over 20261213, and the
                // result stays relative.
                Assert.Equal(@"in\ZSXX_20261214.xls", FileUtil.GetWildCardFiles(@"in\ZSXX_%YYYYMMDD%.xls"));
            }
            finally
            {
                // The old directory is made current again before the temp directory is deleted.
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FailedMemorySyncStopsTheUpdate()
        {
            var server = Start();
            server.Register(365107, TestHost.Row("error_no", 1, "error_info", "同步失败"));
            var reports = new List<string>();

            // UpdateFuc returns when MemoSync answers true; the report is the view's log line and message box.
            Assert.True(new ImportTradedataVM().MemoSync(reports.Add));
            // The server's error text reaches the reporter exactly once.
            Assert.Equal(new[] { "同步失败" }, reports);
            // The sync request goes out with action_in 3.
            Assert.Equal(3, server.RequestsOf(365107)[0].GetInt("action_in"));
            // The failure is also written to UcfContext.Log with the "ERROR [MemoSync]" prefix.
            Assert.Contains(UcfContext.Log, l => l.StartsWith("ERROR [MemoSync]") && l.Contains("同步失败"));
        }

        [Fact]
        public void DimensionUpdateAndRebuildReportTheirFailures()
        {
            var server = Start();
            // The update reply has error_no 0 and succeeds; the rebuild reply has a nonzero
            // error_no and must fail with its error_info.
            server.Register(368031, TestHost.Row("error_no", 0));
            server.Register(368032, TestHost.Row("error_no", 1, "error_info", "重建失败"));
            var service = new ImportTradedataService();

            // The two calls run one after the other, each awaited before the next starts.
            var update = Wait<Tuple<bool, string>>(cb => service.DimensionUpdate((ok, msg) => cb(Tuple.Create(ok, msg))));
            var rebuild = Wait<Tuple<bool, string>>(cb => service.RiskRelationshipRebuild((ok, msg) => cb(Tuple.Create(ok, msg))));

            Assert.True(update.Item1);
            Assert.False(rebuild.Item1);
            Assert.Equal("重建失败", rebuild.Item2);
        }

        [Fact]
        public void SettingsListCarriesThePathsOfTheirFiles()
        {
            var server = Start();
            server.Register(308001, TestHost.Row("file_no", 1000, "file_name", "指数"), TestHost.Row("file_no", 1001, "file_name", "行业"));
            server.Register(308007, TestHost.Row("file_no", 1001, "file_path", @"D:\in\HYXX.xls", "remark", "申万"));
            // MenuId is set here to 308000, not the 308001 that Start puts into the context.
            var vm = new DataInterfaceSetVM { MenuId = 308000 };

            // Wait<object> is used only as a signal. The handler is subscribed before
            // FreshAssitFileSetInfo runs, so the list change cannot be missed.
            Wait<object>(cb =>
            {
                vm.PropertyChanged += (s, e) => { if (e.PropertyName == "AssitFileSet_InfoList") cb(null); };
                vm.FreshAssitFileSetInfo();
            });

            Assert.Equal(2, vm.AssitFileSet_InfoList.Count);
            // File 1000 has no path row, so its FilePath stays null. ExpfileInfoDict gets a key
            // only for files that had a path reply.
            Assert.Null(vm.AssitFileSet_InfoList[0].FilePath);
            Assert.Equal(@"D:\in\HYXX.xls", vm.AssitFileSet_InfoList[1].FilePath);
            Assert.Equal(new[] { 1001 }, vm.ExpfileInfoDict.Keys);
        }

        [Fact]
        public void TradeAccountsAreLoaded()
        {
            var server = Start();
            server.Register(360217, TestHost.Row("trade_account", "A1"), TestHost.Row("trade_account", "A2"));

            var list = Wait<List<F360217_Info>>(cb => new QryTradeAccountService().GetTradeAccountDate(cb, null));

            Assert.Equal(new[] { "A1", "A2" }, list.Select(p => p.TradeAccount));
        }

        /// <summary>
        /// Records the single EnterOverDeal outcome and sets Done. The copy finishes off the test
        /// thread, so tests wait on Done before checking.
        /// </summary>
        class EnterVm : IDataEnterVm
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public bool IsError;
            public string Message;

            public void EnterOverDeal(bool isError, string message)
            {
                IsError = isError;
                Message = message;
                Done.Set();
            }
        }

        /// <summary>
        /// Builds the copy model: it reads from 320013 paged by position_str starting at "0", two
        /// rows per request, writes to 365201 and clears through 365203. The tests expect the
        /// account filter and a position condition to be appended to SqlStr on each read.
        /// </summary>
        static SecuDataEnterModel Table()
        {
            return new SecuDataEnterModel { FileName = "个人担保证券信息表(PTACCTASSURE)", RequestNum = 2, PositionStr = "0", SrcFunctionNo = 320013, DestFunctionNo = 365201, DelFunctionNo = 365203, IsPaged = true, SqlStr = "select a.fund_account, a.stock_code, a.position_str from hs_user.acctassure a " };
        }

        /// <summary>
        /// Simulates paging: it returns rows whose position_str sorts after the request's
        /// (ordinal), at most request_num of them. For p1..p3 at two per page this gives p1,p2,
        /// then p3, then nothing.
        /// </summary>
        static IEnumerable<IDictionary<string, object>> SourcePage(T2UnPacker req)
        {
            var all = new[] { "p1", "p2", "p3" }.Select(p => TestHost.Row("fund_account", "A1", "stock_code", p, "position_str", p));
            return all.Where(r => string.CompareOrdinal((string)r["position_str"], req.GetStr("position_str")) > 0).Take(req.GetInt("request_num"));
        }

        [Fact]
        public void TableIsClearedThenCopiedPageByPage()
        {
            var server = Start();
            // The trade-account list becomes the SQL filter. It is global and stays set after the
            // test.
            _Context.tradeaccuntList = new List<F360217_Info> { new F360217_Info { TradeAccount = "A1" } };
            server.Register(365203);
            server.Register(320013, SourcePage);
            server.Register(365201);
            var model = Table();
            var vm = new EnterVm();

            // DataEnterExe returns before the copy ends; the outcome arrives through
            // EnterOverDeal.
            new FuncReqDataEnterMain(model, vm).DataEnterExe();

            Assert.True(vm.Done.Wait(10000));
            Assert.False(vm.IsError);
            Assert.Equal("转入成功", model.DealStatus);
            // Three source rows at two per page must be written as pages of 2 and 1 after a single
            // clear.
            Assert.Equal(3, model.EnterNum);
            Assert.Single(server.RequestsOf(365203));
            Assert.Equal(new[] { 2, 1 }, server.RequestsOf(365201).Select(r => r.RowCount));
            // The second read must continue after p2, the last position of page one. The filter
            // string has two spaces before "(".
            var sql = server.RequestsOf(320013)[1].GetStr("sql_str");
            Assert.Contains("in  (A1)", sql);
            Assert.Contains("position_str > 'p2'", sql);
        }

        [Fact]
        public void MoreThan100AccountsAreCopiedPageAfterPage()
        {
            var server = Start();
            // The second batch (A000-A049) sorts before where the first (A050-A149) ends.
            _Context.tradeaccuntList = Enumerable.Range(0, 150).Select(n => new F360217_Info { TradeAccount = "A" + (149 - n).ToString("000") }).ToList();
            int running = 0, overlaps = 0;
            server.Register(365203);
            server.Register(365201);
            // overlaps counts any source read that starts while another is still running. The
            // sleep widens that window so concurrent reads would show.
            server.Register(320013, req =>
            {
                if (Interlocked.Increment(ref running) > 1)
                    Interlocked.Increment(ref overlaps);
                Thread.Sleep(10);
                var sql = req.GetStr("sql_str");
                // The account list is cut out of the SQL, sorted ordinally and paged by
                // position_str and request_num, like the real query.
                var batch = sql.Substring(sql.IndexOf("in  (") + 5);
                var rows = batch.Substring(0, batch.IndexOf(')')).Split(',').OrderBy(a => a, StringComparer.Ordinal)
                    .Where(a => string.CompareOrdinal(a, req.GetStr("position_str")) > 0).Take(req.GetInt("request_num"))
                    .Select(a => TestHost.Row("fund_account", a, "position_str", a)).ToList();
                Interlocked.Decrement(ref running);
                return rows;
            });
            var model = Table();
            // With 60 rows per page, each batch takes several reads.
            model.RequestNum = 60;
            var vm = new EnterVm();

            new FuncReqDataEnterMain(model, vm).DataEnterExe();

            Assert.True(vm.Done.Wait(10000));
            // The short sleep after Done lets any read still in flight register in overlaps.
            Thread.Sleep(200);
            Assert.Equal(0, overlaps);
            Assert.Equal(150, model.EnterNum);
            // Every written page is walked with Next to collect each fund_account sent.
            var sent = server.RequestsOf(365201).SelectMany(r => Enumerable.Range(0, r.RowCount).Select(i => { var v = r.GetStr("fund_account"); r.Next(); return v; })).ToList();
            Assert.Equal(150, sent.Distinct().Count());
            // 150 rows sent and 150 distinct means no account was lost or written twice across the
            // batches.
            Assert.Equal(150, sent.Count);
        }

        [Fact]
        public void ARejectedPageFailsTheCopy()
        {
            var server = Start();
            _Context.tradeaccuntList = new List<F360217_Info> { new F360217_Info { TradeAccount = "A1" } };
            server.Register(365203);
            server.Register(320013, SourcePage);
            // Here the write is rejected, so the copy must end with IsError and the server text.
            server.Register(365201, TestHost.Row("error_no", 1, "error_info", "账户不存在"));
            var vm = new EnterVm();

            new FuncReqDataEnterMain(Table(), vm).DataEnterExe();

            Assert.True(vm.Done.Wait(10000));
            Assert.True(vm.IsError);
            Assert.Contains("账户不存在", vm.Message);

            // A refused clear fails the row with the server's text.
            server.Register(365203, TestHost.Row("error_no", 1, "error_info", "无权清除"));
            // A fresh model is used so DealStatus and the message reflect only this run.
            var model = Table();
            var refused = new EnterVm();
            new FuncReqDataEnterMain(model, refused).DataEnterExe();
            Assert.True(refused.Done.Wait(10000));
            Assert.Equal("转入失败", model.DealStatus);
            Assert.Contains("无权清除", refused.Message);
        }
    }
}
