/*
 * Drives page view models through their commands and checks what they send or change. It covers
 * the history page's query request, the product published to the close-out panel, the sound flags
 * cleared when the monitor page closes, and the entrust property chosen for a close-out order.
 * Recorder is subscribed to the event aggregator to capture what gets published.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using PBOX.ShareRiskMonitor;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.ViewModels;
using Xunit;
using static PBOX.Tests.TestHost;

namespace PBOX.Tests.ShareRiskMonitor
{
    /// <summary>
    /// Page view models that load under Mono. HisProductRiskMsgVM's query callback and
    /// ForcedLiquidationViewModel.OnProductsLoaded also call HsMessageBox, so their result handling
    /// (history paging, the sub-type 48 filter) can't run here.
    /// </summary>
    public class ViewModelTests
    {
        [Fact]
        public void HistoryQuerySendsTheChosenProductsKindsLevelsAndDates()
        {
            var server = Host.Start();
            server.Register(360516, Row("prod_account", "P001", "product_name", "产品一"), Row("prod_account", "P002", "product_name", "产品二"));
            server.Register(368038, Row("account_no", "P001", "pt_sharerisk_level", '2'));
            var vm = new HisProductRiskMsgVM { MenuId = 368038 };

            vm.LoadedCommand.Execute(null);
            // LoadedCommand loads the products and selects both before the query is built.
            Host.Until(() => vm.FilterCondition.SelectedProductList.Count == 2);
            // Narrowing the levels to value "2" is the only filter changed; kinds keep their
            // loaded "1,2".
            vm.FilterCondition.SelectedPtShareRiskLevelList = new ObservableCollection<NameValue>(vm.FilterCondition.PtShareRiskLevelList.Where(l => l.Value == "2"));
            vm.QueryCommand.Execute(null);
            Host.Until(() => server.RequestsOf(368038).Count == 1);

            var req = server.RequestsOf(368038)[0];
            // Both begin and end dates default to today as a yyyyMMdd integer.
            int today = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
            Assert.Equal("P001,P002", req.GetStr("en_prod_code"));
            Assert.Equal("1,2", req.GetStr("pt_en_ptsharerisk_kind"));
            Assert.Equal("2", req.GetStr("en_risk_level"));
            Assert.Equal(today, req.GetInt("begin_date"));
            Assert.Equal(today, req.GetInt("end_date"));
            Assert.Equal(1, req.GetInt("action_in"));
        }

        [Fact]
        public void TheCheckedProductIsPublishedToTheCloseOutPanel()
        {
            Host.Start();
            var panel = new Recorder();
            // Subscribed by event name, and unsubscribed at the end so later publishes don't reach
            // it.
            UcfContext.EventAggregator.Subscribe(panel, "RISK_MONITOR_FORCEDLIQUIDATION_PRODUCT");
            var vm = new ForcedLiquidationViewModel { SelectedProduct = new F360516_Info { ProdAccount = "P001", ProductName = "产品一" } };

            // The message is read right after Execute with no wait. It is built at Product level
            // from the selected product's account and name.
            vm.CheckedCommand.Execute(null);

            Assert.Equal(AccountLevelType.Product, panel.Msg.AccountLevel);
            Assert.Equal("P001", panel.Msg.AccountNo);
            Assert.Equal("产品一", panel.Msg.AccountName);
            UcfContext.EventAggregator.Unsubscribe(panel);
        }

        [Fact]
        public void ClosingTheMonitorPageSilencesTheAlarm()
        {
            Host.Start();
            var vm = new MonitorVM { MenuId = 368040 };

            // Opening the page makes its MenuId the module's current menu id.
            vm.PluginOpendeCommand.Execute(null);
            Assert.Equal(368040, _Context.MenuId);
            // Both flags are raised by hand so that closing can be seen to clear them.
            _Context.Prod_Flaf = _Context.Trade_Flag = true;
            vm.PluginClosingCommand.Execute(null);

            Assert.False(_Context.Prod_Flaf || _Context.Trade_Flag);
        }

        [Fact]
        public void TheFirstHoldingPickedForCloseOutSelectsTheLimitEntrustProperty()
        {
            var server = Host.Start();
            // Two entrust property entries, values "0" and "R", for the view model to choose
            // between.
            HsufContext.UfcDic.Add("37031", "0", "限价");
            HsufContext.UfcDic.Add("37031", "R", "市价");
            server.Register(6820201, Row("exchange_type", "1", "stock_code", "600000", "price_step", 10.0, "sell_unit", 100.0, "up_price", 11.0, "down_price", 9.0));
            var holding = new SecuPosistionInfo { TradeUnit = "800101", StockCode = "600000", ExchangeType = "1", EnableAmount = 300, LastPrice = 10.0 };
            var vm = new SecuOrderSingleVM { SecuPosistionList = new ObservableCollection<SecuPosistionInfo> { holding } };

            // Picking the first holding must select the property with value "0".
            vm.SetOrderInfo(holding);

            Assert.Equal("0", vm.EntrustPropSelectedItem?.Value);
        }

        class Recorder : IHandle<RiskMsgBase>
        {
            /// <summary>
            /// Last message received; null until the event is published.
            /// </summary>
            public RiskMsgBase Msg;
            public void MsgHandle(RiskMsgBase value, string srcHandleID = null) { Msg = value; }
        }
    }
}
