/*
 * Exercises rules inside MarginInformationVM, StockTypeSetVM, StockCodeModel and
 * MelvinexIntercomSpreadEditVM without a window. The rules covered are paging and search over the
 * margin code lists, flag picks turned into model fields, the settings filter on spread types, and
 * the check against existing rules before a spread rule is sent. Each test starts from
 * ModuleHost.Start. Tests that reach the server register replies first and then poll the view
 * model's loading flag or the recorded requests, because replies arrive asynchronously.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.ViewModels;
using Xunit;

namespace PBOX.Tests.SysCodeInfoQuery
{
    /// <summary>The rules inside the view models that load under Mono (none of these paths shows a message box).</summary>
    public class ViewModelTests
    {
        /// <summary>
        /// Five rows, four of them on exchange "1"; three names contain 银行, at positions 1, 3 and 4
        /// of the list.
        /// </summary>
        static void Register(T2Server server, int functionNo)
        {
            server.Register(functionNo,
                TestHost.Row("exchange_type", "1", "stock_code", "600000", "stock_name", "浦发银行"),
                TestHost.Row("exchange_type", "1", "stock_code", "600010", "stock_name", "包钢股份"),
                TestHost.Row("exchange_type", "1", "stock_code", "600015", "stock_name", "华夏银行"),
                TestHost.Row("exchange_type", "1", "stock_code", "600016", "stock_name", "民生银行"),
                TestHost.Row("exchange_type", "2", "stock_code", "000002", "stock_name", "万科A"));
        }

        /// <summary>
        /// IsLoadedOfCode is expected to clear once the reply has been applied; SpinUntil polls it
        /// for up to five seconds.
        /// </summary>
        static void Refresh(MarginInformationVM vm)
        {
            vm.RefreshButtonClickCommand.Execute(null);
            Assert.True(SpinWait.SpinUntil(() => !vm.IsLoadedOfCode, 5000), "no reply");
        }

        [Fact]
        public void AssureCodesAreNumberedFilteredAndPaged()
        {
            var server = ModuleHost.Start();
            Register(server, 360215);
            var vm = new MarginInformationVM { AsSureCodePageSize = 2, AsSureCodeSearchKey = "银行" };
            Refresh(vm);
            // With page size 2, the three hits fill two pages.
            Assert.Equal(3, vm.AsSureCodeRecordCount);
            Assert.Equal(2, vm.AsSureCodeMaxPageCount);
            // StockNumber is the row's position in the full list before filtering, so the hits are
            // numbered 1, 3 and 4 and page 1 shows 1 and 3.
            Assert.Equal(new[] { 1, 3 }, vm.F360215_InfoListShow.Select(i => i.StockNumber));
            vm.AsSureCodeCurrentPageIndex = 2;
            vm.PageIndexChangeCommand.Execute(null);
            // Page 2 holds the remaining hit, number 4, which is 600016.
            Assert.Equal(new[] { "600016" }, vm.F360215_InfoListShow.Select(i => i.StockCode));
            // a search from page 2 whose hits fill one page shows them on page 1
            vm.AsSureCodeSearchKey = "万科";
            vm.SearchButtonClick.Execute(null);
            Assert.Equal(new[] { "000002" }, vm.F360215_InfoListShow.Select(i => i.StockCode));
        }

        [Fact]
        public void UnderlyingTabSearchesTheWholeListEachTime()
        {
            var server = ModuleHost.Start();
            Register(server, 360216);
            // TabIndex 1 selects the underlying tab, so the refresh is expected to query 360216
            // only.
            var vm = new MarginInformationVM { TabIndex = 1, UnderlyCodePageSize = 10, UnderlyCodeSearchKey = "银行" };
            Refresh(vm);
            Assert.Empty(server.RequestsOf(360215));
            Assert.Equal(3, vm.F360216_InfoListShow.Count);
            // The new key is matched against all five rows, not the three left by the last search,
            // which hold no 万科.
            vm.UnderlyCodeSearchKey = "万科";
            vm.SearchButtonClick.Execute(null);
            Assert.Equal(new[] { "000002" }, vm.F360216_InfoListShow.Select(i => i.StockCode));
        }

        [Fact]
        public void PickedStockTypeFlagsSetTheFlagsAndTheLotUnits()
        {
            ModuleHost.Start();
            // AmountPerHand 100 is the lot size that the picked flags are expected to carry into
            // ReportUnit.
            var vm = new StockTypeSetVM { F112020InfoSelect = new StockTypeModel { AmountPerHand = 100 } };
            var flags = vm.F112020InfoSelect.FlagTypeList;
            // 计算市值 and 按手申报, as the multi-select combo hands them back.
            vm.F112020InfoSelect.FlagTypesSelected = new ObservableCollection<NameValue>(flags.Where(f => f.Value == "3" || f.Value == "6"));
            // The command reads FlagTypesSelected and writes the separate flag fields, the units
            // and ReportSelect.
            vm.FlagTypeSelectedChangedCommand.Execute(null);
            var model = vm.F112020InfoSelect;
            Assert.Equal(new[] { '0', '1', '0' }, new[] { model.Trustee, model.AssetFlag, model.FundRealBack });
            // ReportUnit takes AmountPerHand (100), while StoreUnit is 1.
            Assert.Equal(100, model.ReportUnit);
            Assert.Equal(1, model.StoreUnit);
            Assert.True(vm.ReportSelect);
        }

        [Fact]
        public void FlagsPickedForANewCodeAreSent()
        {
            var server = ModuleHost.Start();
            server.Register(112025, TestHost.Row("serial_no", 1));
            HSUF.Framework.HsufContext.UfcDic.Add("1301", "1", "上海");
            _Context.Initialize();
            var model = new StockCodeModel { StockCode = "600001", Exchange_type = "1", StockType = "0" };
            // Values "1" and "5" are picked; SpiltFlagTypes below copies them into the model's
            // flag fields.
            model.FlagTypesSelected = new ObservableCollection<NameValue>(model.FlagTypeList.Where(f => f.Value == "1" || f.Value == "5"));
            // What StockCodeEditVM's OK does before it saves.
            model.SpiltFlagTypes();
            var service = HSUCF.WPF.Core.UcfContext.GetObj<PBOX.SysCodeInfoQuery.Services.StockCodeInfo.StockCodeInfoService>();
            CodeArgSetTests.Await<HSUF.Wpf.Core.Threading.IWorkResult<PBOX.SysCodeInfoQuery.Sdk.Model.F112025_Info>>(cb => service.AddStockCodeInfo(model, cb));
            var sent = server.RequestsOf(112025).Single();
            Assert.Equal('1', sent.GetChar("trustee"));
            Assert.Equal('1', sent.GetChar("stock_real_back"));
            // overdraw is not among the picked flags, so it goes out as '0'.
            Assert.Equal('0', sent.GetChar("overdraw"));
        }

        [Fact]
        public void AnExchangeOffersTheTypesItsSettingLists()
        {
            ModuleHost.Start();
            HSUF.Framework.HsufContext.UfcDic.Add("1301", "F1", "郑州");
            HSUF.Framework.HsufContext.UfcDic.Add("250026", "1", "商品期货");
            HSUF.Framework.HsufContext.UfcDic.Add("250026", "2", "股指期货");
            _Context.Initialize();
            // The host sets these in its configuration; the module's own defaults are empty.
            var settings = (System.Configuration.SettingsBase)typeof(_Context).Assembly
                .GetType("PBOX.SysCodeInfoQuery.Properties.Settings").GetProperty("Default").GetValue(null);
            // Only type "2" is allowed for F1; the finally block restores an empty collection so
            // later tests see the default.
            settings["MelvinexIntercomSpreadF1Filter"] = new System.Collections.Specialized.StringCollection { "2" };
            try
            {
                var vm = new MelvinexIntercomSpreadEditVM(null);
                // Before an exchange is chosen, both types are offered.
                Assert.Equal(2, vm.EnFutucodeTypeList.Count);
                vm.MelvinexIntercomSpread.ExchangeType = "F1";
                // Selecting F1 applies its filter and leaves only type "2", 股指期货.
                vm.SelectChangedCommand.Execute(null);
                Assert.Equal(new[] { "股指期货" }, vm.EnFutucodeTypeList.Select(t => t.Name));
            }
            finally
            {
                settings["MelvinexIntercomSpreadF1Filter"] = new System.Collections.Specialized.StringCollection();
            }
        }

        [Fact]
        public void ARuleWithCIsSavedBesideARuleWithCF()
        {
            var server = ModuleHost.Start();
            server.Register(360465, TestHost.Row("serial_no", 1));
            HSUF.Framework.HsufContext.UfcDic.Add("1301", "F1", "郑州");
            HSUF.Framework.HsufContext.UfcDic.Add("250026", "C", "玉米");
            HSUF.Framework.HsufContext.UfcDic.Add("250026", "CF", "棉花");
            _Context.Initialize();
            var vm = new MelvinexIntercomSpreadEditVM(null);
            // Rule 1 already holds CF on F1; rule 2 with C on the same exchange is expected to
            // pass the check, so codes are compared whole and not by prefix.
            vm.filterList = new System.Collections.Generic.List<MelvinexIntercomSpreadModel> { new MelvinexIntercomSpreadModel { RuleNo = 1, ExchangeType = "F1", EnFutucodeType = "CF" } };
            vm.MelvinexIntercomSpread.RuleNo = 2;
            vm.MelvinexIntercomSpread.ExchangeType = "F1";
            vm.MelvinexIntercomSpread.EnFutucodeType = "C";
            // OK: "C" is not one of rule 1's codes, so the rule goes to the server. The reply's message
            // box is WPF: with no UI context the callback runs (and fails) inside the discarded task.
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                vm.BtnOkCommand.Execute(null);
            }
            finally
            {
                // Restored in finally so the cleared context does not carry over to other tests on
                // this thread.
                SynchronizationContext.SetSynchronizationContext(old);
            }
            // The request leaves on a task, so the test polls the recorded requests for up to five
            // seconds.
            Assert.True(SpinWait.SpinUntil(() => server.RequestsOf(360465).Count == 1, 5000), "not sent");
            Assert.Equal("C", server.RequestsOf(360465)[0].GetStr("en_futucode_type"));
        }
    }
}
