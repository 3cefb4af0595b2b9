/*
 * Exercises the share-pledge risk services against the test server. Each test registers canned
 * replies per function number, calls a service obtained through UcfContext.GetObj, and waits with
 * Host.Until for its callback. It then checks both the request the service sent and the models it
 * built from the reply. Pushes are published on the risk topic through the message centre. The
 * product and trade-unit services, started as IRiskMsgSub subscribers, are checked for how their
 * RiskMsgList changes. Every test calls Host.Start first, so each one gets a new message centre.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUCF.WPF.Core;
using HSUF.Framework;
using PBOX.ShareRiskMonitor;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Services;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Models.Entrust;
using PBOX.ShareRiskMonitor.Models.Order;
using PBOX.ShareRiskMonitor.Models.Product;
using PBOX.ShareRiskMonitor.Models.TradeUnit;
using PBOX.ShareRiskMonitor.Services.Entrust;
using PBOX.ShareRiskMonitor.Services.OpenPosistion;
using PBOX.ShareRiskMonitor.Services.Product;
using PBOX.ShareRiskMonitor.Services.RiskMsg;
using PBOX.ShareRiskMonitor.Services.RiskTradeRight;
using PBOX.ShareRiskMonitor.Services.TradeUnit;
using PBOX.ShareRiskMonitor.Sdk.Request;
using PBOX.ShareRiskMonitor.ViewModels;
using Xunit;
using static PBOX.Tests.TestHost;

namespace PBOX.Tests.ShareRiskMonitor
{
    public class JobTests
    {
        /// <summary>
        /// Topic that every push in these tests is published on.
        /// </summary>
        const string Topic = "secu.pbox.ufk_risk_index";

        /// <summary>
        /// Builds one packed alert row for account. trigger is the flag the tests vary: 'a' shows
        /// up as Warn1, 'b' as Stop, and '0' removes a listed alert. Level '2' puts the alert on
        /// the product page and '0' on the trade-unit page.
        /// </summary>
        static byte[] Alert(string account, char trigger, char level = '2', string note = "n1")
        {
            return Host.Pack(Row("occur_date", 20261214, "occur_time", 93000, "ptriskindex_id", "R1", "riskindex_name", "质押比例",
                "account_no", account, "account_name", "产品一", "account_level", level, "formula_up_value", 1.5,
                "threshold_value", 1.3, "trigger_flag", trigger, "note", note, "stock_code", "600000", "exchange_type", "1"));
        }

        [Fact]
        public void MonitoringOnLoadsProductsAndTradeUnits()
        {
            var server = Host.Start();
            // Two products and one trade unit are served, so the wait can tell that both loads
            // finished.
            server.Register(360516, Row("prod_account", "P001", "product_name", "产品一"), Row("prod_account", "P002", "product_name", "产品二"));
            server.Register(360515, Row("trade_unit", "T001"));
            var product = (IRiskMsgSub)UcfContext.GetObj<IProductService>();
            var tradeUnit = (IRiskMsgSub)UcfContext.GetObj<ITradeUnitService>();

            product.Start(368038, null);
            tradeUnit.Start(368038, null);
            // The trade-unit side is checked by its request count only, since its reply rows
            // aren't read back here.
            Host.Until(() => product.FilterCondition.SelectedProductList.Count == 2 && server.RequestsOf(360515).Count == 1);

            // EnProdCode joins the selected products' accounts with commas in reply order. The
            // product query goes out with branch_no 0, while the trade-unit query carries the menu
            // id given to Start.
            Assert.Equal("P001,P002", product.FilterCondition.EnProdCode);
            Assert.Equal(0, server.RequestsOf(360516)[0].GetInt("branch_no"));
            Assert.Equal(368038, server.RequestsOf(360515)[0].GetInt("menu_id"));
            product.Stop();
            tradeUnit.Stop();
        }

        [Fact]
        public void CurrentResultsAreFilteredByLevelAndNumbered()
        {
            var server = Host.Start();
            // Three alerts with levels '2', '0' and '1'; only the '0' row should be dropped.
            server.Register(368038,
                Row("account_no", "P001", "pt_sharerisk_level", '2', "alert_info", "跌破平仓线", "init_date", 20261214),
                Row("account_no", "P002", "pt_sharerisk_level", '0'),
                Row("account_no", "P003", "pt_sharerisk_level", '1'));
            var product = UcfContext.GetObj<IProductService>();
            bool done = false;

            product.QueryShareRiskInfo(() => done = true, null);
            Host.Until(() => done);

            var req = server.RequestsOf(368038)[0];
            // The query asks for kinds 1 and 2 and levels 1 and 2. P002 at level '0' is left out,
            // and the remaining rows are numbered 1 and 2, so numbering follows filtering rather
            // than reply position.
            Assert.Equal("1,2", req.GetStr("pt_en_ptsharerisk_kind"));
            Assert.Equal("1,2", req.GetStr("en_risk_level"));
            var list = product.RiskMsgList;
            Assert.Equal(new[] { "P001", "P003" }, list.Select(m => m.AccountNo));
            Assert.Equal(new[] { 1, 2 }, list.Select(m => m.Number));
            // alert_info feeds DetailInfo and init_date feeds OccurDate.
            Assert.Equal("跌破平仓线", list[0].DetailInfo);
            Assert.Equal(20261214, list[0].OccurDate);
        }

        [Fact]
        public void HoldingsOfTheAlertStockComeFromTheNestedClob()
        {
            var server = Host.Start();
            // The holdings arrive as a packed buffer inside the reply's ptstock_clob field, which
            // Host.Pack types 'R', so QueryHold has to unpack the nested rows.
            var clob = Host.Pack(Row("prod_account", "P001", "product_name", "产品一", "stock_code", "600000", "current_amount", 1000),
                                 Row("prod_account", "P002", "product_name", "产品二", "stock_code", "600000", "current_amount", 500));
            server.Register(6820200, Row("stock_code", "600000", "total_asset", 1e6, "ptstock_clob", clob));
            SummaryInfo summary = null;

            UcfContext.GetObj<IProductService>().QueryHold(s => summary = s, null, "P001", "600000", "1");
            Host.Until(() => summary != null);

            var req = server.RequestsOf(6820200)[0];
            // A product-level hold query sends action_in 1; the trade-unit query in the next test
            // sends 0.
            Assert.Equal(1, req.GetInt("action_in"));
            Assert.Equal("P001", req.GetStr("prod_account"));
            Assert.Equal(1e6, summary.TotalAsset);
            // Both nested rows become holdings, numbered 1 and 2 in packet order, even though the
            // query named only P001.
            Assert.Equal(new[] { "P001", "P002" }, summary.StockHoldList.Select(h => h.Account));
            Assert.Equal(new[] { 1, 2 }, summary.StockHoldList.Select(h => h.Number));
        }

        [Fact]
        public void TradeUnitHoldingsAndCreditContractsComeFromBothClobs()
        {
            var server = Host.Start();
            // Two separate nested buffers: ptstock_clob for holdings and ptcompact_clob for credit
            // contracts, each to land in its own list.
            var stocks = Host.Pack(Row("trade_unit", "T001", "ptinvest_account", "", "stock_code", "600000", "current_amount", 800));
            var compacts = Host.Pack(Row("trade_unit", "T001", "stock_code", "600000", "real_compact_balance", 12000));
            server.Register(6820202, Row("asset_prop", '7', "total_debit", 12000, "ptstock_clob", stocks, "ptcompact_clob", compacts));
            TradeUnitSumInfo info = null;

            UcfContext.GetObj<ITradeUnitService>().QueryHold(i => info = i, null, "T001", "600000", "1");
            Host.Until(() => info != null);

            Assert.Equal(0, server.RequestsOf(6820202)[0].GetInt("action_in"));
            // asset_prop comes back as the char '7', and the single compact keeps its 12000
            // balance.
            Assert.Equal('7', info.AssetProp);
            Assert.Equal("T001", info.StockHoldList.Single().Account);
            Assert.Equal(12000, info.CrdtCompactList.Single().RealCompactBalance);
        }

        [Fact]
        public void PushesToTheModuleWatchUpdateBothPagesAndSetTheSoundFlags()
        {
            var server = Host.Start();
            // This alert is the one QueryShareRiskInfo lists, so the P002 pushes below act on an
            // existing row.
            server.Register(368038, Row("account_no", "P002", "ptriskindex_id", "R1", "stock_code", "600000", "exchange_type", "1", "pt_sharerisk_level", '2'));
            var watch = UcfContext.GetObj<ISharePledgeRiskService>();
            // The watch is started before the subscribers and cancelled after them at the end.
            watch.WatchPledgeRiskMsgFromDatabase();
            var product = (IRiskMsgSub)UcfContext.GetObj<IProductService>();
            var tradeUnit = (IRiskMsgSub)UcfContext.GetObj<ITradeUnitService>();
            product.Start(368038, null);
            tradeUnit.Start(368038, null);

            // 查询列出的预警：推送更新该行，正常推送移除它
            bool done = false;
            ((IProductService)product).QueryShareRiskInfo(() => done = true, null);
            Host.Until(() => done);
            var listed = Assert.Single(product.RiskMsgList);
            // Lists are read straight after each Publish with no Until. The test therefore relies
            // on a push being applied before Publish returns while no synchronization context is
            // set.
            HsufContext.MC2Manager.Publish(Topic, Alert("P002", 'b'));
            // Assert.Same shows the push changed the listed object in place rather than replacing
            // it; trigger 'b' becomes Stop.
            Assert.Same(listed, Assert.Single(product.RiskMsgList));
            Assert.Equal(TriggerFlagsType.Stop, listed.TriggerFlag);
            HsufContext.MC2Manager.Publish(Topic, Alert("P002", '0'));
            Assert.Empty(product.RiskMsgList);

            // 每个页面只列出其账户级别的预警：产品级到产品页，交易单元级到交易单元页
            HsufContext.MC2Manager.Publish(Topic, Alert("P001", 'a'));
            // The trade-unit alert uses account level '0'.
            HsufContext.MC2Manager.Publish(Topic, Alert("T001", 'a', '0'));
            var alert = Assert.Single(product.RiskMsgList);
            Assert.Equal(TriggerFlagsType.Warn1, alert.TriggerFlag);
            Assert.Equal("T001", Assert.Single(tradeUnit.RiskMsgList).AccountNo);
            // Each page that gained an alert raises its own sound flag.
            Assert.True(_Context.Prod_Flaf && _Context.Trade_Flag);

            HsufContext.MC2Manager.Publish(Topic, Alert("P001", 'b'));
            // A second push for the same P001 alert updates the existing entry instead of adding
            // another.
            Assert.Same(alert, Assert.Single(product.RiskMsgList));
            Assert.Equal(TriggerFlagsType.Stop, alert.TriggerFlag);

            HsufContext.MC2Manager.Publish(Topic, Alert("P001", '0'));
            // Clearing the last alert on each page also clears that page's flag.
            HsufContext.MC2Manager.Publish(Topic, Alert("T001", '0', '0'));
            Assert.Empty(product.RiskMsgList);
            Assert.Empty(tradeUnit.RiskMsgList);
            Assert.False(_Context.Prod_Flaf || _Context.Trade_Flag);

            product.Stop();
            tradeUnit.Stop();
            watch.CancelWatchPledgeRiskMsgFromDatabase();
            // Stopping both subscribers and cancelling the watch must leave no subscriber
            // registered with the message centre.
            Assert.Empty(HsufContext.MC2Manager.SubscriberNames);
        }

        [Fact]
        public void CloseOutWindowLoadsHoldingsAndOrdersOfTheAlert()
        {
            var server = Host.Start();
            // Holdings and orders come from separate functions and are requested one after the
            // other without waiting, so the wait needs both callbacks.
            server.Register(6820207, Row("trade_unit", "T001", "stock_code", "600000", "enable_amount", 300, "risk_flag", '1'));
            server.Register(6820208, Row("entrust_no", 12, "trade_unit", "T001", "entrust_status", '2'));
            var service = UcfContext.GetObj<ISecuHoldService>();
            var msg = new RiskMsgBase { AccountNo = "P001", AccountLevel = AccountLevelType.Product, StockCode = "600000", ExchangeType = "1" };
            IList<SecuPosistionInfo> holds = null;
            IList<PBOX.ShareRiskMonitor.Models.OpenPosistion.SecuEntrustInfo> orders = null;

            service.GetHold(l => holds = l, null, msg);
            service.GetEntrust(l => orders = l, null, msg);
            Host.Until(() => holds != null && orders != null);

            var req = server.RequestsOf(6820207)[0];
            Assert.Equal("P001", req.GetStr("account_no"));
            // A Product-level message is sent with account_level '2'.
            Assert.Equal('2', req.GetChar("account_level"));
            Assert.Equal(300, holds.Single().EnableAmount);
            Assert.Equal(12, orders.Single().EntrustNo);
        }

        [Fact]
        public void BatchCloseSellsEachLineAtItsPriceAndReportsTheCount()
        {
            var server = Host.Start();
            // Each order carries the current operator's password, so it is set before the batch is
            // sent.
            HsufContext.CurrOpeartor.OperatorPassword = "pwd";
            server.Register(6820201, Row("stock_code", "600000", "down_price", 9.0, "up_price", 11.0, "last_price", 10.0));
            // The handler echoes the request's batch_no back in the reply; the next test relies on
            // this to keep two batches apart.
            server.Register(6111008, r => new[] { Row("entrust_no", 1, "batch_no", r.GetInt("batch_no")) });
            var service = UcfContext.GetObj<ISecuEntrustService>();
            string result = null;

            // Two lines: one with the Down price type, and one at market price with EntrustProp R.
            service.BatchEntrust(new List<SecuEntrustInfo>
            {
                new SecuEntrustInfo { TradeAccount = "T001", StockCode = "600000", ExchangeType = "1", EntrustAmount = 100, EntrustPriceType = PriceType.Down, EntrustProp = "0" },
                new SecuEntrustInfo { TradeAccount = "T001", StockCode = "600000", ExchangeType = "1", EntrustAmount = 200, EntrustPrice = 0, EntrustPriceType = PriceType.市价, EntrustProp = "R" },
            }, m => result = m, m => result = m);
            Host.Until(() => result != null);

            // Requests may arrive in either order, so they are sorted by amount (100, then 200) to
            // line up with the two input lines.
            var sent = server.RequestsOf(6111008).OrderBy(r => r.GetDouble("entrust_amount")).ToList();
            // The Down line is priced at the quote's down_price, 9.0, while the market line goes
            // out at 0.0. Both are sells ('2').
            Assert.Equal(new[] { 9.0, 0.0 }, sent.Select(r => r.GetDouble("entrust_price")));
            Assert.All(sent, r => Assert.Equal('2', r.GetChar("entrust_bs")));
            Assert.All(sent, r => Assert.Equal("pwd", r.GetStr("password")));
            Assert.Equal("R", sent[1].GetStr("entrust_prop"));
            // The summary counts the lines sent and those that failed: here 2 sent, 0 failed.
            Assert.Equal("批量委托 - 总数量：2,失败个数：0。", result);
        }

        [Fact]
        public void ASecondBatchSentBeforeTheFirstIsAnsweredKeepsBothSummaries()
        {
            var server = Host.Start();
            var firstAnswer = new System.Threading.ManualResetEventSlim();
            server.Register(6820201, Row("stock_code", "600000", "down_price", 9.0, "up_price", 11.0, "last_price", 10.0));
            // Each reply is held back for up to 5 seconds until firstAnswer is set, so both
            // batches are outstanding at once.
            server.Register(6111008, r => { firstAnswer.Wait(5000); return new[] { Row("entrust_no", 1, "batch_no", r.GetInt("batch_no")) }; });
            var service = UcfContext.GetObj<ISecuEntrustService>();
            var results = new List<string>();
            SecuEntrustInfo Line() => new SecuEntrustInfo { TradeAccount = "T001", StockCode = "600000", ExchangeType = "1", EntrustAmount = 100, EntrustPriceType = PriceType.Down, EntrustProp = "0" };

            service.BatchEntrust(new List<SecuEntrustInfo> { Line() }, m => { lock (results) results.Add(m); }, m => { lock (results) results.Add(m); });
            System.Threading.Thread.Sleep(50); // a batch number is a new Random's first value, seeded from the clock
            service.BatchEntrust(new List<SecuEntrustInfo> { Line() }, m => { lock (results) results.Add(m); }, m => { lock (results) results.Add(m); });
            // Releasing the gate lets both replies through. Each batch must then report its own
            // single line, rather than one summary absorbing the other.
            firstAnswer.Set();
            Host.Until(() => { lock (results) return results.Count == 2; });

            Assert.All(results, m => Assert.Equal("批量委托 - 总数量：1,失败个数：0。", m));
        }

        [Fact]
        public void CancelGoesToTheHongKongFunctionForGAndS()
        {
            var server = Host.Start();
            // Both cancel handlers echo entrust_no back as entrust_no_old.
            server.Register(6111103, r => new[] { Row("entrust_no_old", r.GetInt("entrust_no")) });
            server.Register(6111003, r => new[] { Row("entrust_no_old", r.GetInt("entrust_no")) });
            string result = null;

            UcfContext.GetObj<ISecuEntrustService>().Withdraw(new List<SecuWithdrawInfo>
            {
                new SecuWithdrawInfo { EntrustNo = 1, ExchangeType = "G", TradeUnit = "T001" },
                new SecuWithdrawInfo { EntrustNo = 2, ExchangeType = "1", TradeUnit = "T001" },
            }, m => result = m, m => result = m);
            Host.Until(() => result != null);

            // The exchange G line goes only to 6111103 and the exchange 1 line only to 6111003, so
            // the split is made per line within one call.
            Assert.Equal(1, server.RequestsOf(6111103).Single().GetInt("entrust_no"));
            Assert.Equal(2, server.RequestsOf(6111003).Single().GetInt("entrust_no"));
        }

        [Fact]
        public void TradingRightsAreLoadedAndSet()
        {
            var server = Host.Start();
            // The rights reply has two rows.
            server.Register(368014, Row("pt_trade_rights", "0"), Row("pt_trade_rights", "1,2"));
            server.Register(368015, Row("error_no", 0));
            var service = UcfContext.GetObj<IRiskTradeRightService>();
            string rights = null, saved = null;

            service.RequestService(r => rights = r, null, "P001", AccountLevelType.Product);
            service.RiskTradeRightSetService(m => saved = m, m => saved = m, 1,
                new PBOX.ShareRiskMonitor.Sdk.Model.F368015_Info { AccountNo = "P001", AccountLevel = '2', PtTradeRights = "0,3" }, 8888);
            Host.Until(() => rights != null && saved != null);

            // The callback receives the second row's rights, "1,2", not the first row's "0".
            Assert.Equal("1,2", rights);
            var load = server.RequestsOf(368014)[0];
            Assert.Equal('2', load.GetChar("account_level"));
            Assert.Equal(1, load.GetInt("action_in"));
            var set = server.RequestsOf(368015)[0];
            Assert.Equal(1, set.GetInt("action_in"));
            Assert.Equal("0,3", set.GetStr("pt_trade_rights"));
            // Setting forwards the given rights and the branch number 8888 unchanged.
            Assert.Equal(8888, set.GetInt("branch_no"));
        }

    }
}
