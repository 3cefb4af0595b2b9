/*
 * Covers single rules of the module. It checks that start-up logs no error and that one command
 * reads stock_type into StockType. It also checks that the rights view model loads for a
 * trade-unit-level alert, and how normal and repeated pushes change a page's list and its
 * numbering. Finally, it checks that the watch applies pushes through the synchronization context
 * that was current when it was obtained and started.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Services;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Services.Product;
using PBOX.ShareRiskMonitor.Services.RiskMsg;
using PBOX.ShareRiskMonitor.ViewModels;
using Xunit;
using static PBOX.Tests.TestHost;

namespace PBOX.Tests.ShareRiskMonitor
{
    public class RuleTests
    {
        [Fact]
        public void EveryMapPassesTheMappingCheck()
        {
            // Only log lines written after this point are checked, so entries from earlier tests
            // don't count.
            int before = UcfContext.Log.Count;
            Host.Start();
            Assert.DoesNotContain(UcfContext.Log.Skip(before), l => l.StartsWith("ERROR"));
        }

        [Fact]
        public void StockTypeIsReadIntoStockType()
        {
            var server = Host.Start();
            server.Register(6111000, Row("stock_code", "600000", "stock_type", "0", "last_price", 10.52));

            // ExecuteSync returns the reply directly, so no Until is needed.
            var r = _Context.CmdManager.F6111000_Command.ExecuteSync(new PBOX.ShareRiskMonitor.Common.Sdk.Request.F6111000_Request { StockCode = "600000" });

            Assert.Equal("600000", r.Result.StockCode);
            Assert.Equal("0", r.Result.StockType);
            Assert.Equal(10.52, r.Result.LastPrice);
        }

        [Fact]
        public void RightsOfATradeUnitAccountAlertCanBeLoaded()
        {
            var server = Host.Start();
            server.Register(368014, Row("pt_trade_rights", ""));
            var vm = new RiskTradeRightsSetVM { RiskMsg = new RiskMsgBase { AccountNo = "A01", AccountLevel = AccountLevelType.PtinvestAccount } };

            vm.LoadedCommand.Execute(null);
            Host.Until(() => server.RequestsOf(368014).Count == 1);

            // Loading selects the item for the message's own level and sends PtinvestAccount as
            // account_level '1'.
            Assert.Equal(AccountLevelType.PtinvestAccount, vm.AccountLevelCheckedItem.AccountLevel);
            Assert.Equal('1', server.RequestsOf(368014)[0].GetChar("account_level"));
        }

        [Fact]
        public void ANormalPushOnlyRemovesAndARepeatDoesNotDuplicate()
        {
            Host.Start();
            var watch = UcfContext.GetObj<ISharePledgeRiskService>();
            watch.WatchPledgeRiskMsgFromDatabase();
            var product = (IRiskMsgSub)UcfContext.GetObj<IProductService>();
            product.Start(368038, null);
            var mc = HSUF.Framework.HsufContext.MC2Manager;
            // Pushes differ only in stock code and trigger, so x and y are two separate alerts of
            // the same account and index.
            byte[] Push(string stock, char flag) => Host.Pack(Row("occur_date", 20261214, "account_no", "P001", "account_level", '2',
                "ptriskindex_id", "R1", "trigger_flag", flag, "stock_code", stock));

            // A normal push for an alert that isn't listed adds nothing.
            mc.Publish("secu.pbox.ufk_risk_index", Push("x", '0'));
            Assert.Empty(product.RiskMsgList);
            mc.Publish("secu.pbox.ufk_risk_index", Push("x", 'a'));
            mc.Publish("secu.pbox.ufk_risk_index", Push("y", 'a'));
            // Repeating x still leaves two entries, numbered 1 and 2.
            mc.Publish("secu.pbox.ufk_risk_index", Push("x", 'a'));
            Assert.Equal(new[] { 1, 2 }, product.RiskMsgList.Select(m => m.Number));
            // Removing x renumbers y from 2 to 1.
            mc.Publish("secu.pbox.ufk_risk_index", Push("x", '0'));
            Assert.Equal("y", product.RiskMsgList.Single().StockCode);
            Assert.Equal(1, product.RiskMsgList.Single().Number);
            product.Stop();
            watch.CancelWatchPledgeRiskMsgFromDatabase();
        }

        class QueueContext : SynchronizationContext
        {
            /// <summary>
            /// Holds each posted callback instead of running it, so the test decides when the
            /// callbacks run.
            /// </summary>
            public readonly List<Action> Posted = new List<Action>();
            public override void Post(SendOrPostCallback d, object state) => Posted.Add(() => d(state));
        }

        [Fact]
        public void APushChangesTheListsOnTheContextTheWatchWasBuiltOn()
        {
            Host.Start();
            var ui = new QueueContext();
            // The watch is obtained and started while ui is current; the context is then cleared,
            // so the rest of the test runs without one.
            SynchronizationContext.SetSynchronizationContext(ui);
            var watch = UcfContext.GetObj<ISharePledgeRiskService>();
            watch.WatchPledgeRiskMsgFromDatabase();
            SynchronizationContext.SetSynchronizationContext(null);
            var product = (IRiskMsgSub)UcfContext.GetObj<IProductService>();
            product.Start(368038, null);

            HSUF.Framework.HsufContext.MC2Manager.Publish("secu.pbox.ufk_risk_index", Host.Pack(Row("occur_date", 20261214,
                "account_no", "P001", "account_level", '2', "ptriskindex_id", "R1", "trigger_flag", 'a', "stock_code", "x")));
            // Nothing changes until the posted callbacks run, showing the update was posted to ui
            // rather than applied on the publishing thread.
            Assert.Empty(product.RiskMsgList);
            ui.Posted.ForEach(a => a());
            Assert.Equal("x", product.RiskMsgList.Single().StockCode);
            product.Stop();
            watch.CancelWatchPledgeRiskMsgFromDatabase();
        }
    }
}
