using System.Collections.Generic;
using System.Linq;
using PBOX.ProdQry.Services;
using Xunit;

namespace PBOX.Tests.ProdQry
{
    /// <summary>
    /// The rules the screens rest on: time formats in the responses, the company filter of 信用合约查询.
    /// The dictionary filters (StockExchType …) call HsMessageBox on a missing code and so cannot load under Mono.
    /// </summary>
    public class ToolFunctionTests
    {
        [Fact]
        public void TimesArePaddedAndSplit()
        {
            var tool = new ToolFunction();
            Assert.Equal("", tool.DateTimeFormat(0));
            Assert.Equal("00:09:30", tool.DateTimeFormat(930));
            Assert.Equal("09:30:15.123", tool.DateTimeFormat(93015123));
        }

        [Fact]
        public void CompanyFilterListsEveryCompanySelected()
        {
            var list = new ToolFunction().InvestCompanyListSource(new Dictionary<int, string> { { 8888, "总部" }, { 12, "上海" } });

            Assert.Equal(new[] { "8888", "12" }, list.Select(n => n.Value));
            Assert.Equal("上海", list[1].Name);
            Assert.True(list.All(n => n.IsSelected));
        }
    }
}
