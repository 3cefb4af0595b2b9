using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Services.FOFAnalysis;
using PBOX.FOFMgr.Services.FOFPerfAttribution;
using Xunit;
using static PBOX.Tests.TestHost;

namespace PBOX.Tests.FOFMgr
{
    /// <summary>Performance analysis and attribution of an opened product (361872, 363503, 361877).</summary>
    public class AnalysisTests
    {
        /// <summary>
        /// The product all tests open; the requests are expected to carry its GroupNo G1 and
        /// ProdAccount A1.
        /// </summary>
        static SubFundInfo Product()
        {
            return new SubFundInfo { GroupNo = "G1", ProdAccount = "A1", ProductManager = 8888, ProductCode = "S0001" };
        }

        [Fact]
        public void NetValueHistoryIsQueriedForTheRangeAndCached()
        {
            var server = FOFHost.Start();
            server.Register(361872,
                Row("init_date", 20261210, "unit_net_value", 1.01),
                Row("init_date", 20261211, "unit_net_value", 1.02));
            var service = UcfContext.GetObj<IFOFAnalysisService>();

            var points = FOFHost.Wait<ObservableCollection<LineDataPoint>>(cb => service.GetHistoryAnalysis(cb, null, Product(), 20261201, 20261211));
            // Same product and range again; the single recorded 361872 request below means the
            // second answer came without a server call.
            FOFHost.Wait<ObservableCollection<LineDataPoint>>(cb => service.GetHistoryAnalysis(cb, null, Product(), 20261201, 20261211));

            var request = Assert.Single(server.RequestsOf(361872));
            Assert.Equal(1, request.GetInt("action_in"));
            Assert.Equal(20261201, request.GetInt("begin_date"));
            Assert.Equal(20261211, request.GetInt("end_date"));
            Assert.Equal("A1", request.GetStr("prod_account"));
            // Each point is labelled by its init_date as text and valued by unit_net_value.
            Assert.Equal(new[] { "20261210", "20261211" }, points.Select(p => p.Label));
            Assert.Equal(1.02, points[1].Value);
        }

        [Fact]
        public void AllocationLeavesTheUnallocatedCashOfTheGroup()
        {
            var server = FOFHost.Start();
            // The '0' row is the group itself and the '1' rows are its sub-funds, each becoming a
            // point named by product_name, ahead of the cash point.
            server.Register(363503,
                Row("master_feeder_flag", '0', "prodgroup_no", "G1", "start_share", 1000, "sh_share", 200, "unit_net_value", 1.5),
                Row("master_feeder_flag", '1', "prodgroup_no", "G1", "product_name", "子基金一", "start_share", 300, "sh_share", 100, "unit_net_value", 2, "market_value", 400),
                Row("master_feeder_flag", '1', "prodgroup_no", "G1", "product_name", "子基金二", "start_share", 100, "sh_share", 0, "unit_net_value", 2, "market_value", 200));
            var service = UcfContext.GetObj<IFOFAnalysisService>();

            var points = FOFHost.Wait<ObservableCollection<LineDataPoint>>(cb => service.GetAssetAllocation(cb, null, Product()));

            Assert.Equal("G1", server.RequestsOf(363503)[0].GetStr("prodgroup_no"));
            // The sub-funds' market_value equals their (start_share - sh_share) × unit_net_value,
            // 400 and 200, so the 600 holds whichever of the two the service subtracts.
            Assert.Equal(new[] { "子基金一", "子基金二", "未配置现金" }, points.Select(p => p.Label));
            // (1000-200)*1.5 - (300-100)*2 - (100-0)*2
            Assert.Equal(600, points[2].Value, 6);
        }

        [Fact]
        public void AServerErrorReachesTheErrorCallback()
        {
            var server = FOFHost.Start();
            server.Register(363503, Row("error_no", 1001, "error_info", "产品不存在"));
            var service = UcfContext.GetObj<IFOFAnalysisService>();

            // GetAssetClassification also reads 363503; the error callback is its second argument
            // and is expected to receive the error_info text as it stands.
            var message = FOFHost.Wait<string>(cb => service.GetAssetClassification(null, cb, Product()));

            Assert.Equal("产品不存在", message);
        }

        [Fact]
        public void AssetClassIncomeContributionComesFromOneRangeQuery()
        {
            var server = FOFHost.Start();
            server.Register(361877, Row("prodgroup_no", "G1", "prod_account", "A1", "stock_sum_income_ratio", 0.05, "bond_sum_income_ratio", 0.01, "interest_sum_income_ratio", 0.002));
            var service = new ProductAttributionService(UcfContext.GetObj<IFOFAnalysisService>(), null);

            var points = FOFHost.Wait<IList<LineDataPoint>>(cb => service.GetAssetClassicByIncomeRatio(cb, null, Product(), 20261101, 20261211));

            var request = Assert.Single(server.RequestsOf(361877));
            Assert.Equal(20261101, request.GetInt("begin_date"));
            // Eight points come from a row carrying three ratios, so the count does not follow the
            // ratios sent; 股票 takes stock_sum_income_ratio and 现金 takes interest_sum_income_ratio.
            Assert.Equal(8, points.Count);
            Assert.Equal(0.05, points.Single(p => p.Label == "股票").Value);
            Assert.Equal(0.002, points.Single(p => p.Label == "现金").Value);
        }
    }
}
