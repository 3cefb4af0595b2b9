/*
 * Exercises the contract-code, arbitrage, spread-rule and contract-template commands of
 * SysCodeInfoQuery against the scripted server. The command tests run the F-numbered commands
 * directly. The spread-rule tests go through MelvinexIntercomSpreadService, which
 * StartSpreadService obtains after adding dictionary entries, initializing the context and setting
 * the menu id. The service reports through a callback that receives either the mapped list or a
 * message string. After a successful add it publishes a MelvinexIntercomSpreadMessage on the
 * shared event aggregator, which SpreadListener captures. Waits go through CodeArgSetTests.Await.
 */
using System.Collections.Generic;
using System.Linq;
using HSUCF.WPF.Core;
using HSUF.Framework;
using PBOX.SysCodeInfoQuery;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Services.MelvinexIntercomSpread;
using Xunit;

namespace PBOX.Tests.SysCodeInfoQuery
{
    /// <summary>MelvinexCodeView's tabs and the contract code templates.</summary>
    public class MelvinexCodeTests
    {
        [Fact]
        public void ContractCodesAreQueriedByExchange()
        {
            var server = ModuleHost.Start();
            server.Register(360412, TestHost.Row("melvinex_code", "IF2612", "futucode_type", "IF", "exchange_type", "F4"));
            var result = _Context.CmdManger.F360412_Command.ExecuteSync(new F360412_Request { MenuId = 360412, ExchangeType = "F4" }, null);
            Assert.Equal("IF2612", result.Result.Single().MelvinexCode);
            // The exchange filter of the request reaches the server as exchange_type.
            Assert.Equal("F4", server.RequestsOf(360412)[0].GetStr("exchange_type"));
        }

        [Fact]
        public void ArbitrageCodesAreQueriedByExchange()
        {
            var server = ModuleHost.Start();
            server.Register(360413, TestHost.Row("arbit_code", "SP a2601&a2605", "exchange_type", "F2", "arbit_status", "0"));
            // The request types for 360413 and 360414 come from the PBOX.TradeQry.Sdk namespace,
            // although the commands sit on this module's manager.
            var result = _Context.CmdManger.F360413_Command.ExecuteSync(new PBOX.TradeQry.Sdk.Request.F360413_Request { ExchangeType = "F2" }, null);
            Assert.Equal("SP a2601&a2605", result.Result.Single().ArbitCode);
            Assert.Equal("F2", server.RequestsOf(360413)[0].GetStr("exchange_type"));
        }

        [Fact]
        public void ArbitrageLegsComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(360414, TestHost.Row("futuleg_no", 2, "arbit_code", "SP a2601&a2605", "exchange_type", "F2"));
            var result = _Context.CmdManger.F360414_Command.ExecuteSync(new PBOX.TradeQry.Sdk.Request.F360414_Request { ExchangeType = "F2" }, null);
            Assert.Equal(2, result.Result.Single().FutulegNo);
        }

        static MelvinexIntercomSpreadService StartSpreadService()
        {
            // Dictionary entries come first, then Initialize, then the menu id; the names expected
            // in the query test are the entries under "250026".
            HsufContext.UfcDic.Add("1301", "F1", "郑州");
            HsufContext.UfcDic.Add("250703", "0", "禁用");
            HsufContext.UfcDic.Add("250703", "1", "启用");
            HsufContext.UfcDic.Add("250026", "1", "商品期货");
            HsufContext.UfcDic.Add("250026", "2", "股指期货");
            _Context.Initialize();
            _Context.SetMenuId(360464);
            return UcfContext.GetObj<MelvinexIntercomSpreadService>();
        }

        [Fact]
        public void SpreadRulesAreQueriedAndMapped()
        {
            var server = ModuleHost.Start();
            var service = StartSpreadService();
            server.Register(360464, TestHost.Row("rule_no", 3, "exchange_type", "F1", "enable_status", "1", "en_futucode_type", "1,2"));
            // Query hands its mapped list to the callback; the third argument is passed as null.
            var rules = CodeArgSetTests.Await<IList<MelvinexIntercomSpreadModel>>(cb => service.Query(new MelvinexIntercomSpreadModel(), cb, null));
            var rule = rules.Single();
            Assert.Equal(3, rule.RuleNo);
            Assert.Equal("F1", rule.ExchangeType);
            // The comma list "1,2" from en_futucode_type is expanded into the named entries, in
            // order.
            Assert.Equal(new[] { "商品期货", "股指期货" }, rule.EnFutucodeTypeSelected.Select(t => t.Name));
            var sent = server.RequestsOf(360464)[0];
            Assert.Equal(360464, sent.GetInt("menu_id"));
            // The menu id comes from StartSpreadService; this test never sets the branch number
            // itself.
            Assert.Equal(8888, sent.GetInt("branch_no"));
        }

        /// <summary>
        /// Records each published spread message and sets Arrived, so a test can wait for a
        /// delivery that comes after the service's callback.
        /// </summary>
        class SpreadListener : IHandle<MelvinexIntercomSpreadMessage>
        {
            public readonly List<MelvinexIntercomSpreadMessage> Received = new List<MelvinexIntercomSpreadMessage>();
            public readonly System.Threading.ManualResetEventSlim Arrived = new System.Threading.ManualResetEventSlim();

            public void MsgHandle(MelvinexIntercomSpreadMessage value, string srcHandleID = null)
            {
                Received.Add(value);
                Arrived.Set();
            }
        }

        [Fact]
        public void AddedSpreadRuleIsSentAndPublishedToTheList()
        {
            var server = ModuleHost.Start();
            var service = StartSpreadService();
            server.Register(360465, TestHost.Row("serial_no", 1));
            var listener = new SpreadListener();
            // Subscribed under the add key; the modify test subscribes under
            // "MelvinexIntercomSpreadMod" instead.
            UcfContext.EventAggregator.Subscribe(listener, "MelvinexIntercomSpreadAdd");
            // EnableStatus is a char, but it is expected on the wire as the string "1".
            var rule = new MelvinexIntercomSpreadModel { RuleNo = 4, ExchangeType = "F1", EnableStatus = '1', EnFutucodeType = "2" };
            var message = CodeArgSetTests.Await<string>(cb => service.Add(rule, cb));
            Assert.Equal("增加成功!", message);
            var sent = server.RequestsOf(360465).Single();
            Assert.Equal(4, sent.GetInt("rule_no"));
            Assert.Equal("2", sent.GetStr("en_futucode_type"));
            Assert.Equal("1", sent.GetStr("enable_status"));
            // The message is published after the callback.
            Assert.True(listener.Arrived.Wait(5000));
            Assert.Equal(4, listener.Received.Single().RuleNo);
            // The aggregator is shared through UcfContext, so the listener is removed to keep
            // later tests from feeding it.
            UcfContext.EventAggregator.Unsubscribe(listener);
        }

        [Fact]
        public void RejectedSpreadRuleChangeReportsTheServersMessage()
        {
            var server = ModuleHost.Start();
            var service = StartSpreadService();
            server.Register(360467, TestHost.Row("error_no", 1, "error_info", "规则不存在"));
            var listener = new SpreadListener();
            UcfContext.EventAggregator.Subscribe(listener, "MelvinexIntercomSpreadMod");
            // A rejected modify passes the server's error_info to the callback instead of a
            // success text.
            var message = CodeArgSetTests.Await<string>(cb => service.Modify(new MelvinexIntercomSpreadModel { RuleNo = 9, ExchangeType = "F1" }, cb));
            Assert.Equal("规则不存在", message);
            // A rejection should publish no modify message; this is checked right after the
            // callback, without waiting.
            Assert.Empty(listener.Received);
            UcfContext.EventAggregator.Unsubscribe(listener);
        }

        [Fact]
        public void DeletedSpreadRuleIsSentByNumber()
        {
            var server = ModuleHost.Start();
            var service = StartSpreadService();
            server.Register(360466, TestHost.Row("serial_no", 1));
            // Delete needs only RuleNo, which the request carries as rule_no.
            var message = CodeArgSetTests.Await<string>(cb => service.Delete(new MelvinexIntercomSpreadModel { RuleNo = 5 }, cb));
            Assert.Equal("删除成功!", message);
            Assert.Equal(5, server.RequestsOf(360466).Single().GetInt("rule_no"));
        }

        [Fact]
        public void ContractCodeTemplatesComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(360463, TestHost.Row("exchange_type", "F1", "futucode_type", "SR", "prefix", "SR", "melvinex_name_prefix", "白糖"));
            var result = _Context.CmdManger.F360463_Command.ExecuteSync(new F360463_Request { MenuId = 360463 }, null);
            Assert.Equal("白糖", result.Result.Single().MelvinexNamePrefix);
        }

        [Fact]
        public void ContractCodeTemplateIsAddedModifiedAndDeleted()
        {
            var server = ModuleHost.Start();
            // Each function gets its own reply; none has error_no, so all three count as
            // successes.
            server.Register(360468, TestHost.Row("prefix", "SR"));
            server.Register(360469, TestHost.Row("prefix", "SR", "melvinex_name_prefix", "白糖"));
            server.Register(360470, TestHost.Row("exchange_type", "F1"));
            var add = _Context.CmdManger.F360468_Command.ExecuteSync(new F360468_Request { ExchangeType = "F1", FutucodeType = "SR", Prefix = "SR" }, null);
            var mod = _Context.CmdManger.F360469_Command.ExecuteSync(new F360469_Request { ExchangeType = "F1", FutucodeType = "SR", MelvinexNamePrefix = "白糖" }, null);
            var del = _Context.CmdManger.F360470_Command.ExecuteSync(new F360470_Request { ExchangeType = "F1", FutucodeType = "SR" }, null);
            Assert.False(add.IsError || mod.IsError || del.IsError);
            Assert.Equal("白糖", server.RequestsOf(360469).Single().GetStr("melvinex_name_prefix"));
            // Delete is keyed by exchange and futucode_type alone.
            Assert.Equal("SR", server.RequestsOf(360470).Single().GetStr("futucode_type"));
        }
    }
}
