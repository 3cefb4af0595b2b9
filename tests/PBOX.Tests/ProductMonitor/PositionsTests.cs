/*
 * Tests the product monitor's position and order paths. They cover the holdings, order,
 * stock-check and close-scheme requests, batch withdraw and batch entrust through
 * SecuEntrustService, and the close-type limits of SecuOrderVM. Scheme sets up a SecuOrderVM the
 * way the close-type box does, and CloseSchemeVM is given it with a holding list. Tests that
 * depend on SynchronizationContext install SerialContext or null, restore the previous context in
 * finally, and then poll with WaitFor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor;
using PBOX.ProductMonitor.Common.Sdk.Request;
using PBOX.ProductMonitor.Model.Entrust;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Models.Entrust;
using PBOX.ProductMonitor.Models.Order;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Services.Entrust;
using PBOX.ProductMonitor.ViewModels;
using Xunit;
using static PBOX.Tests.ProductMonitor.MonitorHost;

namespace PBOX.Tests.ProductMonitor
{
    public class PositionsTests
    {
        [Fact]
        public void HoldingsAndOrdersAreQueriedForTheProduct()
        {
            var server = TestHost.Start();
            server.Register(6820203, TestHost.Row("stock_code", "600000", "enable_amount", 500));
            server.Register(6820205, TestHost.Row("entrust_no", 7, "stock_code", "600000"));

            var holds = _Context.CmdManager.F6820203_Command.ExecuteSync(new F6820203_Request { ProdAccount = "P1" });
            var orders = _Context.CmdManager.F6820205_Command.ExecuteSync(new F6820205_Request { ProdAccount = "P1" });

            Assert.Equal(500, holds.Result.Single().EnableAmount);
            Assert.Equal(7, orders.Result.Single().EntrustNo);
            Assert.Equal("P1", server.RequestsOf(6820203).Single().GetStr("prod_account"));
            Assert.Equal("P1", server.RequestsOf(6820205).Single().GetStr("prod_account"));
        }

        [Fact]
        public void WithdrawSendsEachCheckedOrderAndSumsUpTheFailures()
        {
            var server = TestHost.Start();
            // Withdraw requests must carry the operator's password, which is set here on the
            // global context.
            HsufContextPassword("pwd");
            // Order 2 is refused; any other order is answered by echoing its number as
            // entrust_no_old.
            server.Register(6111003, req => req.GetInt("entrust_no") == 2
                ? new[] { TestHost.Row("error_no", 1, "error_info", "已成交") }
                : new[] { TestHost.Row("entrust_no_old", req.GetInt("entrust_no")) });
            _Context.Initialize();
            var service = UcfContext.GetObj<SecuEntrustService>();
            var messages = new List<string>();
            var previous = SynchronizationContext.Current;
            // SerialContext runs posted callbacks one at a time under a lock, as the UI thread
            // does.
            SynchronizationContext.SetSynchronizationContext(new SerialContext());
            try
            {
                service.Withdraw(new List<SecuWithdrawInfo>
                {
                    new SecuWithdrawInfo { EntrustNo = 1, ExchangeType = "1", TradeUnit = "U1", EntrustType = '0' },
                    new SecuWithdrawInfo { EntrustNo = 2, ExchangeType = "2", TradeUnit = "U1", EntrustType = '0' },
                }, msg => { lock (messages) messages.Add(msg); }, msg => { lock (messages) messages.Add(msg); });
            }
            finally
            {
                // Withdraw returns before the replies are in, so the summary is polled for after
                // the context is restored.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
            WaitFor(() => { lock (messages) return messages.Count == 1; });

            // Two orders produce a single summary message with the total and a failure count of 1,
            // not one message per order.
            Assert.Equal("批量撤单 - 总数量：2，失败数量：1。", messages.Single());
            var first = server.RequestsOf(6111003).Single(r => r.GetInt("entrust_no") == 1);
            Assert.Equal("U1", first.GetStr("trade_unit"));
            // The trade unit is sent as both trade_unit and ptinvest_account. entrust_type goes
            // out as 'H' although the row has '0', and organ_prop is '0'.
            Assert.Equal("U1", first.GetStr("ptinvest_account"));
            Assert.Equal("pwd", first.GetStr("password"));
            Assert.Equal('H', first.GetChar("entrust_type"));
            Assert.Equal('0', first.GetChar("organ_prop"));
        }

        [Fact]
        public void BatchLinesWhoseStockLookupFailsCountAsFailedInTheSummary()
        {
            var server = TestHost.Start();
            // The stock lookup gets an empty reply, so neither line finds its stock.
            server.Register(6820201);
            _Context.Initialize();
            var messages = new List<string>();

            UcfContext.GetObj<SecuEntrustService>().BatchEntrust(new List<SecuEntrustInfo>
            {
                new SecuEntrustInfo { TradeAccount = "U1", StockCode = "600000", ExchangeType = "1", EntrustAmount = 100, EntrustPriceType = PriceType.Limit, EntrustProp = "0" },
                new SecuEntrustInfo { TradeAccount = "U1", StockCode = "000001", ExchangeType = "2", EntrustAmount = 100, EntrustPriceType = PriceType.Limit, EntrustProp = "0" },
            }, messages.Add, messages.Add);

            // Both lines count as failed, the summary is delivered before BatchEntrust returns,
            // and no 6111008 order request is sent.
            Assert.Equal(new[] { "批量委托 - 总数量：2,失败个数：2。" }, messages);
            Assert.Empty(server.RequestsOf(6111008));
        }

        /// <summary>
        /// Sets the password on HsufContext's current operator. The value is global and stays set
        /// after the test.
        /// </summary>
        static void HsufContextPassword(string password)
        {
            HSUF.Framework.HsufContext.CurrOpeartor.OperatorPassword = password;
        }

        /// <summary>
        /// LoadedCommand runs first so CloseTypeItems is filled. CloseValue is set last, after the
        /// type command has applied its limits and step.
        /// </summary>
        static SecuOrderVM Scheme(CloseTypes type, decimal value)
        {
            var order = new SecuOrderVM();
            order.LoadedCommand.Execute(null);
            // as the close-type box does: select the item, then run the command with it
            order.CloseTypeItem = order.CloseTypeItems.Single(i => i.CloseType == type);
            order.CloseTypeCommand.Execute(order.CloseTypeItem);
            order.CloseValue = value;
            return order;
        }

        [Fact]
        public void CloseSchemeAsksByAmountOrPercentForTheCheckedHoldings()
        {
            var server = TestHost.Start();
            server.Register(6820206);
            var holds = new List<SecuPosistionInfo> { new SecuPosistionInfo { TradeUnit = "U1", ExchangeType = "1", StockCode = "600000" } };
            // The same holding is closed once by amount (50000) and once by percent (20).
            var byAmount = new CloseSchemeVM { SecuOrder = Scheme(CloseTypes.Balance, 50000m), SecuPosistionList = holds };
            var byPercent = new CloseSchemeVM { SecuOrder = Scheme(CloseTypes.Percent, 20m), SecuPosistionList = holds };

            // The reply fills the grid in a callback that can show a message box (WPF, not loadable here): it is left
            // off the test thread's context and only the requests are checked.
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                byAmount.LoadedCommand.Execute(null);
                // Each Loaded waits for its request to be recorded before the next starts, so [0]
                // is the amount request and [1] the percent one.
                WaitFor(() => server.RequestsOf(6820206).Count == 1);
                byPercent.LoadedCommand.Execute(null);
                WaitFor(() => server.RequestsOf(6820206).Count == 2);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            var amount = server.RequestsOf(6820206)[0];
            var percent = server.RequestsOf(6820206)[1];
            Assert.Equal(1, amount.GetInt("action_in"));
            // By amount: action_in 1 with occur_balance 50000. By percent: action_in 0, and 20 is
            // sent as drop_ratio 0.2, compared to 10 decimal places.
            Assert.Equal(50000, amount.GetDouble("occur_balance"));
            Assert.Equal(0, percent.GetInt("action_in"));
            Assert.Equal(0.2, percent.GetDouble("drop_ratio"), 10);
            // The checked holding travels packed in ptstock_clob with its trade unit and stock
            // code.
            var clob = new T2UnPacker(percent.GetRaw("ptstock_clob"));
            Assert.Equal("U1", clob.GetStr("trade_unit"));
            Assert.Equal("600000", clob.GetStr("stock_code"));
        }

        [Fact]
        public void CloseTypeSetsItsLimits()
        {
            var amount = Scheme(CloseTypes.Balance, 10m);
            var percent = Scheme(CloseTypes.Percent, 10m);

            // Balance allows up to 99999999999 in steps of 10000. Percent allows up to 100 in
            // steps of 10 and switches to market price.
            Assert.Equal(99999999999m, amount.MaxCloseValue);
            Assert.Equal(10000m, amount.CloseValueIntreval);
            Assert.Equal(100m, percent.MaxCloseValue);
            Assert.Equal(10m, percent.CloseValueIntreval);
            Assert.True(percent.IsMarketPrice);
        }

        [Fact]
        public void StockCheckReadsTypeAndPricesOfTheCode()
        {
            var server = TestHost.Start();
            server.Register(6111000, TestHost.Row("stock_code", "600000", "stock_type", "0", "last_price", 10.25, "up_price", 11.28, "down_price", 9.23));

            // F6111000 returns a single object, not a list.
            var info = _Context.CmdManager.F6111000_Command.ExecuteSync(new F6111000_Request { StockCode = "600000", EntrustErop = "0" }).Result;

            Assert.Equal("600000", info.StockCode);
            Assert.Equal("0", info.StockType);
            Assert.Equal(10.25, info.LastPrice);
            Assert.Equal(11.28, info.UpPrice);
            Assert.Equal(9.23, info.DownPrice);
            Assert.Equal("600000", server.RequestsOf(6111000).Single().GetStr("stock_code"));
        }
    }
}
