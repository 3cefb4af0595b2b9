/*
 * Checks the margin, stock-type and code-template commands of SysCodeInfoQuery against the
 * scripted server that ModuleHost.Start returns. Query tests register one row and compare a mapped
 * property. The add, modify and delete tests register a serial_no reply under each function number
 * and then inspect the recorded requests. One test maps a stock-type row into StockTypeModel
 * through dictionary entries added beforehand. The last test shows an error reply turning into the
 * command's error.
 */
using System.Linq;
using PBOX.SysCodeInfoQuery;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using Xunit;

namespace PBOX.Tests.SysCodeInfoQuery
{
    /// <summary>MarginInformationView (确定券/标的券), the stock types and the code templates.</summary>
    public class MarginAndTypeTests
    {
        [Fact]
        public void AssureAndUnderlyingCodesComeBack()
        {
            var server = ModuleHost.Start();
            // assure_ratio is sent as 0.5; the test expects AssureRatio to be 50, the fraction
            // scaled by 100.
            server.Register(360215, TestHost.Row("exchange_type", "1", "stock_code", "600001", "stock_name", "证券1", "assure_ratio", 0.5));
            server.Register(360216, TestHost.Row("exchange_type", "2", "stock_code", "000001", "stock_name", "平安银行", "fin_ratio", 1.0));
            var assure = _Context.CmdManger.F360215_Command.ExecuteSync(new F360215_Request { MenuId = 360215 }, null);
            var underlying = _Context.CmdManger.F360216_Command.ExecuteSync(new F360216_Request { MenuId = 360215 }, null);
            Assert.Equal(50, assure.Result.Single().AssureRatio);
            Assert.Equal("平安银行", underlying.Result.Single().StockName);
            // Both commands get MenuId 360215, so the 360216 request is expected to carry the menu
            // id given in the request rather than its own function number.
            Assert.Equal(360215, server.RequestsOf(360216)[0].GetInt("menu_id"));
        }

        [Fact]
        public void StockTypesComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(112020, TestHost.Row("exchange_type", "1", "stock_type_ass", "0", "stock_type", "A", "type_name", "A股"));
            var result = _Context.CmdManger.F112020_Command.ExecuteSync(new F112020_Request { MenuId = 112020 }, null);
            Assert.Equal("A股", result.Result.Single().TypeName);
        }

        [Fact]
        public void StockTypeOpenedForChangeCarriesItsCodes()
        {
            var server = ModuleHost.Start();
            // The names expected below come from these entries: codes "1" and "3" under "1201"
            // give 柜台 and 网上, and code "2" is absent from the row.
            HSUF.Framework.HsufContext.UfcDic.Add("1301", "1", "上海");
            HSUF.Framework.HsufContext.UfcDic.Add("1201", "1", "柜台");
            HSUF.Framework.HsufContext.UfcDic.Add("1201", "2", "电话");
            HSUF.Framework.HsufContext.UfcDic.Add("1201", "3", "网上");
            // The row lists entrust ways as the comma list "1,3" and single-character flags as
            // strings.
            server.Register(112020, TestHost.Row("exchange_type", "1", "stock_type", "A", "en_entrust_way", "1,3", "fund_real_back", "1", "bondinv_flag", "0"));
            _Context.Initialize();
            var row = _Context.CmdManger.F112020_Command.ExecuteSync(new F112020_Request { MenuId = 112020 }, null).Result.Single();
            var model = row.ToModel<PBOX.SysCodeInfoQuery.Sdk.Model.F112020_Info, PBOX.SysCodeInfoQuery.Models.StockTypeModel>();
            Assert.Equal("1", model.ExchangeTypeSelected.Value);
            // The comma list stays as sent in EnNntrusWay, while EnNntrusWaysSelected holds the
            // matching named entries in list order.
            Assert.Equal("1,3", model.EnNntrusWay);
            Assert.Equal(new[] { "柜台", "网上" }, model.EnNntrusWaysSelected.Select(w => w.Name));
            // Single-character string fields such as fund_real_back become char properties: "1"
            // becomes '1'.
            Assert.Equal('1', model.FundRealBack);
            Assert.Equal('0', model.BondinvFlag);
        }

        [Fact]
        public void StockTypeIsAddedModifiedAndDeleted()
        {
            var server = ModuleHost.Start();
            // The same success reply serves add, modify and delete.
            foreach (var fn in new[] { 112017, 112018, 112019 })
                server.Register(fn, TestHost.Row("serial_no", 1));
            var add = _Context.CmdManger.F112017_Command.ExecuteSync(new F112017_Request { ExchangeType = "1", StockType = "A", TypeName = "A股" }, null);
            var mod = _Context.CmdManger.F112018_Command.ExecuteSync(new F112018_Request { ExchangeType = "1", StockType = "A", TypeName = "A股二" }, null);
            var del = _Context.CmdManger.F112019_Command.ExecuteSync(new F112019_Request { ExchangeType = "1", StockType = "A" }, null);
            Assert.Equal(1, add.Result.SerialNo);
            Assert.False(mod.IsError || del.IsError);
            // Only the modify request carries the new type name; delete needs just the exchange
            // and stock type.
            Assert.Equal("A股二", server.RequestsOf(112018).Single().GetStr("type_name"));
            Assert.Equal("A", server.RequestsOf(112019).Single().GetStr("stock_type"));
        }

        [Fact]
        public void CodeTemplatesComeBack()
        {
            var server = ModuleHost.Start();
            server.Register(112024, TestHost.Row("exchange_type", "1", "stock_type", "A", "model_code", "M01", "prefix", "60"));
            var result = _Context.CmdManger.F112024_Command.ExecuteSync(new F112024_Request { MenuId = 112024 }, null);
            Assert.Equal("M01", result.Result.Single().ModelCode);
        }

        [Fact]
        public void CodeTemplateIsAddedModifiedAndDeleted()
        {
            var server = ModuleHost.Start();
            foreach (var fn in new[] { 112021, 112022, 112023 })
                server.Register(fn, TestHost.Row("serial_no", 1));
            var add = _Context.CmdManger.F112021_Command.ExecuteSync(new F112021_Request { ExchangeType = "1", ModelCode = "M01", Prefix = "60" }, null);
            var mod = _Context.CmdManger.F112022_Command.ExecuteSync(new F112022_Request { ExchangeType = "1", ModelCode = "M01", Prefix = "61" }, null);
            var del = _Context.CmdManger.F112023_Command.ExecuteSync(new F112023_Request { ExchangeType = "1", ModelCode = "M01" }, null);
            Assert.False(add.IsError || mod.IsError || del.IsError);
            Assert.Equal("61", server.RequestsOf(112022).Single().GetStr("prefix"));
            Assert.Equal("M01", server.RequestsOf(112023).Single().GetStr("model_code"));
        }

        [Fact]
        public void AnErrorReplyBecomesTheCommandsError()
        {
            var server = ModuleHost.Start();
            // The reply is an ordinary row that carries error_no and error_info.
            server.Register(112024, TestHost.Row("error_no", 100, "error_info", "无此菜单权限"));
            var result = _Context.CmdManger.F112024_Command.ExecuteSync(new F112024_Request { MenuId = 112024 }, null);
            Assert.True(result.IsError);
            // A reply row with error_no is expected to make the command fail, with error_info as
            // its message.
            Assert.Equal("无此菜单权限", result.CustErrorMessage);
        }
    }
}
