/*
 * Runs each screen's query command synchronously against the in-process T2Server and checks both
 * ends: the fields the request packed, read back through RequestsOf, and the result rows after
 * parsing. Each test registers canned rows for one function number, calls ExecuteSync with no
 * callback so the result is ready on return, then asserts on wr.Result and on the recorded
 * request. Start adds the dictionary prompts several tests expect, and tests add any further entry
 * before the call. A row with a non-zero error_no makes the server throw instead of answering,
 * which the last test relies on.
 */
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry;
using PBOX.ProdQry.Sdk.Request;
using Xunit;

namespace PBOX.Tests.ProdQry
{
    /// <summary>
    /// Job 2: each screen's query as its view model sends it (menu id, product account, yyyyMMdd dates, its
    /// filters, cursor, 50 rows) through the module's command manager, and the rows it reads back.
    /// </summary>
    public class ScreenQueryTests
    {
        /// <summary>
        /// UfcDic.Add only appends, so if the store outlives one test these rows repeat; the lookup
        /// by entry and code takes the first match, so the prompt found stays the same.
        /// </summary>
        static T2Server Start()
        {
            var server = TestHost.Start();
            HsufContext.UfcDic.Add("1301", "1", "上海");
            HsufContext.UfcDic.Add("1301", "F1", "上期所");
            return server;
        }

        [Fact]
        public void ProdAsset361513()
        {
            var server = Start();
            // Register without keys ignores the request's filters: a blank position_str makes Page
            // start at row 0 and request_num 50 only caps it, so this one row always comes back
            // and the filters are checked only through RequestsOf.
            server.Register(361513, TestHost.Row("init_date", 20261214, "prod_code", "P001", "asset_value", 1.0234, "risk_ratio", 0.5, "position_str", "a1"));

            // ExecuteSync with a null callback returns the finished result; with WorkCommand.Run
            // an exception sets IsError and leaves Result at its default, so a failed call shows
            // up at the Result[0] asserts.
            var wr = _Context.CmdManger.F361513_Command.ExecuteSync(new F361513_Request { MenuId = 7, ProdAccount = "P001", BeginDate = 20261201, EndDate = 20261214, PositionStr = "", RequestNum = 50 }, null);

            // T2Server.Call packs every value that is not a byte[] as a text field, so 1.0234 must
            // survive a text round trip into LastNetValueR.
            Assert.Equal(1.0234, wr.Result[0].LastNetValueR);
            Assert.Equal("a1", wr.Result[0].PositionStr);
            var req = server.RequestsOf(361513)[0];
            Assert.Equal("P001", req.GetStr("prod_account"));
            Assert.Equal(20261201, req.GetInt("begin_date"));
            Assert.Equal(50, req.GetInt("request_num"));
        }

        [Fact]
        public void SecuStock361592()
        {
            var server = Start();
            // Added before ExecuteSync so the store already holds the code when the row is read;
            // the exchange prompt expected below comes from the entry Start added.
            HsufContext.UfcDic.Add("37044", "1", "自有");
            server.Register(361592, TestHost.Row("stock_code", "600000", "exchange_type", "1", "ptasset_type", "1", "current_amount", 300, "av_sell_price", 9.5, "position_str", "s1"));

            // Comma-joined lists such as "1,2" and the "+0a" detail string are checked only as
            // sent; the canned reply does not depend on them.
            var wr = _Context.CmdManger.F361592_Command.ExecuteSync(new F361592_Request { ProdAccount = "", EnExchangeType = "1,2", EnPtassetType = "1", EnPtassetTypeDetail = "+0a", StockCode = "600000", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("上海", wr.Result[0].ExchangeTypeR);
            Assert.Equal("自有", wr.Result[0].PtassetType);
            Assert.Equal(9.5, wr.Result[0].AvSellPrice);
            var req = server.RequestsOf(361592)[0];
            Assert.Equal("1,2", req.GetStr("en_exchange_type"));
            Assert.Equal("+0a", req.GetStr("en_ptasset_type_detail"));
            Assert.Equal("600000", req.GetStr("stock_code"));
        }

        [Fact]
        public void MelvinexHold361660()
        {
            var server = Start();
            HsufContext.UfcDic.Add("250026", "1", "股指期货");
            server.Register(361660, TestHost.Row("melvinex_code", "IF2612", "exchange_type", "F1", "futucode_type", "1", "entrust_bs", "2", "position_str", "m1"));

            var wr = _Context.CmdManger.F361660_Command.ExecuteSync(new F361660_Request { EnFinaExchType = "F1", EnFutucodeType = "1", MelvinexCode = "IF2612", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("上期所", wr.Result[0].ExchangeTypeR);
            Assert.Equal("股指期货", wr.Result[0].FutucodeTypeT);
            Assert.Equal("空", wr.Result[0].EntrustBsT);
            var req = server.RequestsOf(361660)[0];
            Assert.Equal("F1", req.GetStr("en_fina_exch_type"));
            Assert.Equal("1", req.GetStr("en_futucode_type"));
            Assert.Equal("IF2612", req.GetStr("melvinex_code"));
        }

        [Fact]
        public void OptHold361707()
        {
            var server = Start();
            server.Register(361707, TestHost.Row("option_code", "10004001", "exchange_type", "1", "current_amount", 10, "position_str", "o1"));

            var wr = _Context.CmdManger.F361707_Command.ExecuteSync(new F361707_Request { EnExchangeType = "1", OptionCode = "10004001", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("上海", wr.Result[0].ExchangeType);
            Assert.Equal(10, wr.Result[0].CurrentAmount);
            var req = server.RequestsOf(361707)[0];
            Assert.Equal("1", req.GetStr("en_exchange_type"));
            Assert.Equal("10004001", req.GetStr("option_code"));
        }

        [Fact]
        public void SecuEntrust361590()
        {
            var server = Start();
            HsufContext.UfcDic.Add("1204", "1", "买入");
            server.Register(361590, TestHost.Row("entrust_no", 12, "entrust_bs", "1", "curr_time", 93015, "position_str", "e1"));

            var wr = _Context.CmdManger.F361590_Command.ExecuteSync(new F361590_Request { EnExchangeType = "1", EnPtassetType = "0", StockCode = "600000", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("买入", wr.Result[0].EntrustBs);
            // The test expects 93015, which has five digits, as "09:30:15", so the time must be
            // padded to six digits before it is split into hours, minutes and seconds.
            Assert.Equal("09:30:15", wr.Result[0].CurrTimeT);
            var req = server.RequestsOf(361590)[0];
            Assert.Equal("1", req.GetStr("en_exchange_type"));
            Assert.Equal("0", req.GetStr("en_ptasset_type"));
        }

        [Fact]
        public void SecuRealTime361591()
        {
            var server = Start();
            server.Register(361591, TestHost.Row("business_id", "B9", "business_time", 140102, "business_amount", 100, "position_str", "r1"));

            var wr = _Context.CmdManger.F361591_Command.ExecuteSync(new F361591_Request { EnPtassetType = "1", EnPtassetTypeDetail = "+1a", StockCode = "000001", PositionStr = "", RequestNum = 50 }, null);

            // 140102 already has six digits and is expected as "14:01:02".
            Assert.Equal("14:01:02", wr.Result[0].BusinessTime);
            Assert.Equal("B9", wr.Result[0].BusinessId);
            var req = server.RequestsOf(361591)[0];
            Assert.Equal("+1a", req.GetStr("en_ptasset_type_detail"));
            Assert.Equal("000001", req.GetStr("stock_code"));
        }

        [Fact]
        public void MelvinexEntrust361658()
        {
            var server = Start();
            HsufContext.UfcDic.Add("250011", "1", "开仓");
            server.Register(361658, TestHost.Row("melvinex_code", "IF2612", "futures_direction", "1", "melvinex_entrust_price", 3800.2, "position_str", "f1"));

            var wr = _Context.CmdManger.F361658_Command.ExecuteSync(new F361658_Request { EnFinaExchType = "F1", MelvinexCode = "IF2612", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("开仓", wr.Result[0].FuturesDirectionR);
            Assert.Equal(3800.2, wr.Result[0].MelvinexEntrustPrice);
            var req = server.RequestsOf(361658)[0];
            Assert.Equal("F1", req.GetStr("en_fina_exch_type"));
            Assert.Equal("IF2612", req.GetStr("melvinex_code"));
        }

        [Fact]
        public void MelvinexRealTime361659()
        {
            var server = Start();
            server.Register(361659, TestHost.Row("melvinex_code", "IF2612", "entrust_bs", "1", "business_time", 101010, "position_str", "t1"));

            var wr = _Context.CmdManger.F361659_Command.ExecuteSync(new F361659_Request { EnFinaExchType = "F1,F2", MelvinexCode = "IF2612", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("多", wr.Result[0].EntrustBsT);
            Assert.Equal("10:10:10", wr.Result[0].BusinessTime);
            Assert.Equal("F1,F2", server.RequestsOf(361659)[0].GetStr("en_fina_exch_type"));
        }

        [Fact]
        public void OptEntrust361708()
        {
            var server = Start();
            HsufContext.UfcDic.Add("36003", "O", "开仓");
            server.Register(361708, TestHost.Row("option_code", "10004001", "entrust_oc", "O", "opt_entrust_price", 0.1234, "position_str", "q1"));

            var wr = _Context.CmdManger.F361708_Command.ExecuteSync(new F361708_Request { EnExchangeType = "2", OptionCode = "10004001", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("开仓", wr.Result[0].EntrustOc);
            Assert.Equal(0.1234, wr.Result[0].OptEntrustPrice);
            var req = server.RequestsOf(361708)[0];
            Assert.Equal("2", req.GetStr("en_exchange_type"));
            Assert.Equal("10004001", req.GetStr("option_code"));
        }

        [Fact]
        public void OptRealTime361709()
        {
            var server = Start();
            server.Register(361709, TestHost.Row("option_code", "10004001", "business_id", "X1", "exchange_type", "1", "position_str", "w1"));

            var wr = _Context.CmdManger.F361709_Command.ExecuteSync(new F361709_Request { EnExchangeType = "1", OptionCode = "10004001", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("X1", wr.Result[0].BusinessId);
            Assert.Equal("上海", wr.Result[0].ExchangeType);
            Assert.Equal("10004001", server.RequestsOf(361709)[0].GetStr("option_code"));
        }

        [Fact]
        public void CrdtCompact361593()
        {
            var server = Start();
            // This row carries no exchange or status fields, so only the compact id and rate are
            // checked on the reply side.
            server.Register(361593, TestHost.Row("compact_id", "C1", "year_rate", 0.086, "position_str", "c1"));

            var wr = _Context.CmdManger.F361593_Command.ExecuteSync(new F361593_Request { InitDate = 20261214, BeginDate = 20261201, EndDate = 20261214, EnBranchNo = "8888,12", EnExchangeType = "1", EnCompactStatus = "0", EnCompactType = "1", StockCode = "", PositionStr = "", RequestNum = 50 }, null);

            Assert.Equal("C1", wr.Result[0].CompactId);
            // The expected text is the rate as a percentage with two decimals: 0.086 × 100 = 8.6,
            // shown as "8.60".
            Assert.Equal("8.60", wr.Result[0].YearRate);
            var req = server.RequestsOf(361593)[0];
            Assert.Equal("8888,12", req.GetStr("en_branch_no"));
            Assert.Equal(20261214, req.GetInt("init_date"));
            Assert.Equal("0", req.GetStr("en_compact_status"));
            Assert.Equal("1", req.GetStr("en_compact_type"));
        }

        [Fact]
        public void MoreContinuesAfterTheLastRowsCursor()
        {
            var server = Start();
            // Fifty-one rows with cursors p0 to p50, one more than a page of 50, so a second
            // request is needed to reach the last row.
            var rows = new System.Collections.Generic.IDictionary<string, object>[51];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = TestHost.Row("stock_code", "S" + i, "position_str", "p" + i);
            server.Register(361592, rows);

            // Blank position_str: Page starts at 0 and Take(50) returns p0 to p49.
            var first = _Context.CmdManger.F361592_Command.ExecuteSync(new F361592_Request { PositionStr = "", RequestNum = 50 }, null).Result;
            // The second request sends p49; Page finds it at index 49 and starts at 50, so only
            // the row with S50 is left.
            var next = _Context.CmdManger.F361592_Command.ExecuteSync(new F361592_Request { PositionStr = first[first.Count - 1].PositionStr, RequestNum = 50 }, null).Result;

            Assert.Equal(50, first.Count);
            Assert.Equal("S50", Assert.Single(next).StockCode);
            // Requests are recorded oldest first, so index 1 is the second call and shows the
            // cursor it sent.
            Assert.Equal("p49", server.RequestsOf(361592)[1].GetStr("position_str"));
        }

        [Fact]
        public void ServerErrorComesBackAsCustErrorMessage()
        {
            var server = Start();
            // Call scans the rows for a non-zero error_no before packing and throws an
            // HsufException carrying error_info as its message.
            server.Register(361590, TestHost.Row("error_no", 1, "error_info", "产品不存在"));

            var wr = _Context.CmdManger.F361590_Command.ExecuteSync(new F361590_Request { ProdAccount = "X", RequestNum = 50 }, null);

            Assert.True(wr.IsError);
            // WorkCommand.Run stores ex.Message in CustErrorMessage and the full ex.ToString() in
            // ErrorMessage, so the server text is expected unchanged only in CustErrorMessage.
            Assert.Equal("产品不存在", wr.CustErrorMessage);
        }
    }
}
