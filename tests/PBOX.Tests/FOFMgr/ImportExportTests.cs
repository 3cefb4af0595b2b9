/*
 * The import test sends a request through _Context.Command and unpacks what the server recorded,
 * including settle_clob, a field that holds a whole packed buffer of its own. The export test
 * writes a file through ExportService and reads it back with NPOI, with no server involved.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HSUCF.Communication;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PBOX.FOFMgr;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Services.Export;
using Xunit;
using static PBOX.FOFMgr.Sdk.Request.F363507_Request;
using static PBOX.Tests.TestHost;

namespace PBOX.Tests.FOFMgr
{
    /// <summary>The valuation import request (363507) and the Excel export of the product list.</summary>
    public class ImportExportTests
    {
        [Fact]
        public void ValuationIsSentWithItsHoldingsAsTheNestedSettleClob()
        {
            var server = FOFHost.Start();
            server.Register(363507, Row("error_no", 0));

            var result = _Context.Command.F363507_Command.ExecuteSync(new F363507_Request
            {
                MenuId = _Context.MenuId,
                ProdAccount = "A1",
                NavDate = 20261211,
                LastNetValue = 1000.5,
                SettleClob = new List<SettleClobRecord>
                {
                    new SettleClobRecord { SubjectCode = "11020101600000", CurrentAmount = 1000, MelvinexBusinessPrice = 10.5 },
                    new SettleClobRecord { SubjectCode = "11020101600036", CurrentAmount = 200, MelvinexBusinessPrice = 30 }
                }
            }, null);

            Assert.False(result.IsError);
            var sent = Assert.Single(server.RequestsOf(363507));
            Assert.Equal(20261211, sent.GetInt("nav_date"));
            // settle_clob arrives as raw bytes that are themselves a packed table, one row per
            // SettleClobRecord, so it gets its own unpacker.
            var clob = new T2UnPacker(sent.GetRaw("settle_clob"));
            Assert.Equal(2, clob.RowCount);
            // The unpacker starts on the first row, so one Next moves to the second record, whose
            // values are then checked.
            clob.Next();
            Assert.Equal("11020101600036", clob.GetStr("subject_code"));
            Assert.Equal(200, clob.GetDouble("current_amount"));
            Assert.Equal(30, clob.GetDouble("melvinex_business_price"));
        }

        [Fact]
        public void ExportWritesTheAnnotatedColumnsUnderTheirHeaders()
        {
            string path = Path.Combine(Path.GetTempPath(), "fof-" + Path.GetRandomFileName() + ".xlsx");
            try
            {
                new ExportService().Write(path, new List<FOFExcelInfo>
                {
                    new FOFExcelInfo { FOFCode = "F0001", ProductName = "FOF一号", CurrWeight = 0.25 },
                    new FOFExcelInfo { FOFCode = "F0001", ProductName = "子基金一", CurrWeight = 0.5 }
                });

                ISheet sheet;
                using (var fs = File.OpenRead(path))
                    sheet = new XSSFWorkbook(fs).GetSheetAt(0);
                // Row 0 holds the headers, and the code and weight columns are found by their
                // header text rather than by position.
                var headers = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                Assert.Equal("FOF编号", headers[0]);
                int code = headers.IndexOf("FOF代码");
                int weight = headers.IndexOf("当前权重");
                // Rows 1 and 2 hold the two items in list order, so row 2 is the sub-fund with
                // weight 0.5.
                Assert.Equal("F0001", sheet.GetRow(2).GetCell(code).StringCellValue);
                Assert.Equal(0.5, sheet.GetRow(2).GetCell(weight).NumericCellValue);
                // LastRowNum is zero-based, so 2 means the header plus exactly two data rows.
                Assert.Equal(2, sheet.LastRowNum);
            }
            finally
            {
                // The file name is random for each run, so deleting it here leaves nothing behind
                // even when an assert fails.
                File.Delete(path);
            }
        }
    }
}
