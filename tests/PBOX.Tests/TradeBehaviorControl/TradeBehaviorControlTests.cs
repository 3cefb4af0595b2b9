/*
 * Runs the module's query and save commands synchronously against a server that records each
 * request and answers with the rows registered for each request number, then checks both the
 * parsed result and the fields that were sent. Start resets the host context and empties the
 * single server the module is bound to. Dict seeds the code dictionaries that Initialize and the
 * code-to-text mapping read. The last test drives the paging of the index list view model without
 * any server. All tests share static context, which is why parallel runs are turned off for the
 * assembly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;
using PBOX.TradeBehaviorControl;
using PBOX.TradeBehaviorControl.Models;
using PBOX.TradeBehaviorControl.Sdk.Model;
using PBOX.TradeBehaviorControl.Sdk.Request;
using PBOX.TradeBehaviorControl.ViewModels;
using Xunit;

namespace PBOX.Tests.TradeBehaviorControl
{
    public class TradeBehaviorControlTests
    {
        /// <summary>
        /// Set on the first Start and kept for the whole run, because the module never sees the
        /// fresh servers made by later calls.
        /// </summary>
        static T2Server server;

        /// <summary>Fresh dictionaries and operator. The module keeps the API handler it met first, so its server is reused, emptied.</summary>
        static T2Server Start()
        {
            var fresh = TestHost.Start();
            // On the first call the commands are first reached while the handler wraps this
            // server, so this is the server they keep.
            if (server == null)
            {
                server = fresh;
                Assert.NotNull(_Context.CmdManger);
            }
            // Clearing here lets RequestsOf(...).Single() in each test see only that test's
            // request.
            server.Clear();
            return server;
        }

        static void Dict(string entry, params string[] codePrompt)
        {
            // Arguments run as code, prompt pairs and an odd last one is ignored, so Dict("37088",
            // "0", prompt) adds one code.
            for (int i = 0; i + 1 < codePrompt.Length; i += 2)
                HsufContext.UfcDic.Add(entry, codePrompt[i], codePrompt[i + 1]);
        }

        [Fact]
        public void ProductsAreQueriedForTheOperatorsBranch()
        {
            var srv = Start();
            // Set after Start so that the operator branch 8801 differs from the main branch 8888.
            // The branch_no of 8801 in the request shows that _Context.BranchNo follows
            // OperatorBranch.
            HsufContext.CurrOpeartor = new UfcOperator { OperatorBranch = 8801, MainBranchNo = 8888 };
            srv.Register(360516, TestHost.Row("prod_account", "P001", "product_name", "产品一", "branch_no", 8801, "product_status", "0", "ptprod_sub_type", "0"));

            var wr = _Context.CmdManger.F360516_Command.ExecuteSync(new F360516_Request { BranchNo = _Context.BranchNo, MenuId = 368008 }, null);

            Assert.False(wr.IsError);
            var p = wr.Result.Single();
            Assert.Equal("P001", p.ProdAccount);
            Assert.Equal(8801, p.BranchNo);
            // Status and subtype were registered as strings but are read back as single
            // characters.
            Assert.Equal('0', p.ProductStatus);
            Assert.Equal('0', p.PtProdSubType);
            var req = srv.RequestsOf(360516).Single();
            Assert.Equal(8801, req.GetInt("branch_no"));
            Assert.Equal(368008, req.GetInt("menu_id"));
        }

        [Fact]
        public void InitializeLeavesOutTitleRowsAndKeepsTheCodesNamed()
        {
            Start();
            // Both the ASCII and the full-width exclamation rows are titles. Of the other codes
            // only 3, 4 and 8 survive, so code 1 is dropped too.
            Dict("37044", "!", "资产类别", "\uff01", "资产类别", "1", "类别一", "3", "类别三", "4", "类别四", "8", "类别八");
            Dict("37088", "!", "指标", "0", "委撤比");

            _Context.Initialize();

            Assert.Equal(new[] { "3", "4", "8" }, _Context.Dict37044.Select(n => n.Value));
            Assert.Equal(new[] { "0" }, _Context.Dict37088.Select(n => n.Value));
        }

        [Fact]
        public void MappingIsValidAndDerivesTheParentAssetType()
        {
            Start();
            Dict("37052", "IF", "股指期货", "0T", "国债期货", "+2x", "港股通", "7c", "期权", "101", "股票");
            // The log is shared across tests, so errors are counted before Initialize and compared
            // after it, showing that the mapping adds none.
            int errors = UcfContext.Log.Count(l => l.StartsWith("ERROR"));

            _Context.Initialize();
            var subs = _Context.ToModels<NameValue, AssetCategoryItem.SubCategoryItem>(_Context.Dict37052);

            Assert.Equal(errors, UcfContext.Log.Count(l => l.StartsWith("ERROR")));
            // There is one parent per code in dictionary order: IF gives 3, 0T gives 4, +2x gives
            // 2, 7c gives 7 and 101 gives 5.
            Assert.Equal(new[] { "3", "4", "2", "7", "5" }, subs.Select(s => s.Parent));
            Assert.Equal("股指期货", subs[0].Name);
        }

        [Fact]
        public void IndicatorRowsArriveWithTheirCodesAsText()
        {
            var srv = Start();
            Dict("37088", "0", "委撤比");
            Dict("37020", "1", "大于");
            Dict("37087", "1", "委撤比指标");
            srv.Register(368008, TestHost.Row("ptriskindex_id", "R1", "param_id", 0, "pt_trade_riskfactor_id", 0, "comparison_operator", "1",
                "threshold_value", 0.05, "trigger_flag", "1", "pt_parameter_value", 10, "riskindex_name", "委撤比一", "account_no", "P001",
                "pt_trade_behavior_kind", "1", "en_ptasset_type_detail", "101,102", "begin_time", 93000, "end_time", 150000));

            var wr = _Context.CmdManger.F368008_Command.ExecuteSync(new F368008_Request { AccountLevel = '2', ActionIn = 0, MenuId = 368008, BranchNo = _Context.BranchNo }, null);

            var row = wr.Result.Single();
            // Kind 1 comes back as its 37087 prompt rather than as the code.
            Assert.Equal("委撤比指标", row.PtTradeBehaviorKind);
            // Threshold 0.05 shows as 5 after the operator's prompt, followed by trigger flag 1
            // and then parameter value 10 as >10.
            Assert.Equal("委撤比,大于5,1,累计委托笔数>10", row.ThresholdName);
            Assert.Equal(93000, row.BeginTime);
            var req = srv.RequestsOf(368008).Single();
            Assert.Equal(0, req.GetInt("action_in"));
            Assert.Equal('2', req.GetChar("account_level"));
        }

        [Fact]
        public void AddSendsTheParametersAsANestedClob()
        {
            var srv = Start();
            // A handler that returns no rows makes the save succeed with an empty result.
            srv.Register(368009, req => new List<IDictionary<string, object>>());
            var clob = new List<IndexInfoClob>
            {
                new IndexInfoClob { ParamId = 0, PtTradeRiskFactorId = 0, ComparisonOperator = "1", ThresholdValue = 0.05, TriggerFlag = "1", PtParameterValue = 10 },
                new IndexInfoClob { ParamId = 1, PtTradeRiskFactorId = 1, ComparisonOperator = "3", ThresholdValue = 0.5, TriggerFlag = "0", PtParameterValue = 0 },
            };

            var wr = _Context.CmdManger.F368009_Command.ExecuteSync(new F368009_Request
            {
                ActionIn = 0, AccountLevel = '2', MenuId = 368008, RiskIndexName = "委撤比一", AccountNo = "P001", PtTradeBehaviorKind = "1",
                BeginTime = 93000, EndTime = 150000, PtControlKind = "0", EnPtAssetTypeDetail = "101,102", ProductName = "产品一",
                BranchNo = _Context.BranchNo, PtRiskParameterClob = clob
            }, null);

            Assert.False(wr.IsError);
            var req = srv.RequestsOf(368009).Single();
            Assert.Equal(0, req.GetInt("action_in"));
            Assert.Equal("101,102", req.GetStr("en_ptasset_type_detail"));
            // The clob field holds a packed buffer that unpacks to one row per IndexInfoClob.
            var nested = new T2UnPacker(req.GetRaw("ptriskparameter_clob"));
            Assert.Equal(2, nested.RowCount);
            // Next moves to the second row, so param_id 1, operator '3' and 0.5 come from the
            // second item.
            nested.Next();
            Assert.Equal(1, nested.GetInt("param_id"));
            Assert.Equal('3', nested.GetChar("comparison_operator"));
            Assert.Equal(0.5, nested.GetDouble("threshold_value"));
        }

        [Fact]
        public void EditLoadsTheIndicatorsParametersAndSendsAnEdit()
        {
            var srv = Start();
            // Rows come back only when the request carries ptriskindex_id R1, so a loaded result
            // proves the id was sent.
            srv.Register(368008, req => req.GetStr("ptriskindex_id") == "R1"
                ? new[] { TestHost.Row("ptriskindex_id", "R1", "param_id", 0, "threshold_value", 0.05), TestHost.Row("ptriskindex_id", "R1", "param_id", 1, "threshold_value", 0.2) }
                : new IDictionary<string, object>[0]);
            srv.Register(368009, req => new List<IDictionary<string, object>>());

            var load = _Context.CmdManger.F368008_Command.ExecuteSync(new F368008_Request { AccountLevel = '2', ActionIn = 1, MenuId = 368008, BranchNo = _Context.BranchNo, PtRiskIndexId = "R1" }, null);
            var edit = _Context.CmdManger.F368009_Command.ExecuteSync(new F368009_Request { ActionIn = 1, AccountLevel = '2', PtRiskIndexId = "R1", AccountNo = "P001", PtRiskParameterClob = new List<IndexInfoClob>() }, null);

            Assert.Equal(new[] { 0.05, 0.2 }, load.Result.Select(r => r.ThresholdValue));
            Assert.Equal(1, srv.RequestsOf(368008).Single().GetInt("action_in"));
            Assert.False(edit.IsError);
            var req = srv.RequestsOf(368009).Single();
            Assert.Equal(1, req.GetInt("action_in"));
            Assert.Equal("R1", req.GetStr("ptriskindex_id"));
        }

        [Fact]
        public void DeleteSendsTheRowAndReportsTheServersError()
        {
            var srv = Start();
            // A reply row carrying error_no 1 marks the result as an error, and its error_info
            // becomes CustErrorMessage.
            srv.Register(368009, TestHost.Row("error_no", 1, "error_info", "指标不存在"));

            var wr = _Context.CmdManger.F368009_Command.ExecuteSync(new F368009_Request { ActionIn = 2, AccountLevel = '2', MenuId = 368008, PtRiskIndexId = "R1", AccountNo = "P001", PtRiskParameterClob = new List<IndexInfoClob>() }, null);

            Assert.True(wr.IsError);
            Assert.Equal("指标不存在", wr.CustErrorMessage);
            var req = srv.RequestsOf(368009).Single();
            Assert.Equal(2, req.GetInt("action_in"));
            Assert.Equal("P001", req.GetStr("account_no"));
            // An empty parameter list is still sent, and it unpacks to an empty set.
            Assert.True(new T2UnPacker(req.GetRaw("ptriskparameter_clob")).IsEmpty);
        }

        /// <summary>
        /// IndexSettingVM loads under Mono, but only its paging path runs here: the 368008 callback in IndexQuery
        /// (grouping, the asset-detail parse, Num) and the delete callback call HsMessageBox.Show, whose
        /// result type System.Windows.MessageBoxResult is in PresentationFramework, and Create(int) news an
        /// IndexSettingInfoView (UfcWindow : Window). IndexSettingInfoVM and TradeBehaviorControlVM hold a view in a field.
        /// </summary>
        [Fact]
        public void PageChangeShowsThePageOfTheMergedRows()
        {
            // Start is not called here, because paging works on the lists set on the view model
            // without any server.
            var vm = new IndexSettingVM(368008, new ObservableCollection<F360516_Info>());
            vm.F368008_InfoList = new ObservableCollection<F368008_Info>(new[] { "R1", "R2", "R3" }.Select(id => new F368008_Info { PtRiskIndexId = id }));

            // Before PageSize is set, the command pages with 1000 rows, so all three rows land on
            // page one.
            vm.RiskIndexPageIndexChangedCommand.Execute(null);
            Assert.Equal(1000, vm.PageSize);
            Assert.Equal(new[] { "R1", "R2", "R3" }, vm.F368008_InfoShow.Select(f => f.PtRiskIndexId));

            vm.PageSize = 2;
            // Pages count from 1: page 2 of size 2 covers rows 3 and 4, which leaves only R3,
            // while TotalCount stays at the full 3.
            vm.CurrentPageIndex = 2;
            vm.RiskIndexPageIndexChangedCommand.Execute(null);

            Assert.Equal(new[] { "R3" }, vm.F368008_InfoShow.Select(f => f.PtRiskIndexId));
            Assert.Equal(3, vm.TotalCount);
        }
    }
}
