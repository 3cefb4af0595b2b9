// Stand-in for the host framework: ExcelHelper, reading an .xls/.xlsx sheet into a DataTable with NPOI.
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace HSUCF.WPF.Core
{
    public class ExcelHelper
    {
        readonly string fileName;

        public ExcelHelper(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Reads the named sheet (the first one when the name is null or empty, or no sheet has it). With
        /// isFirstRowColumn the first row gives the column names, otherwise the columns are Column1… and every
        /// row is data. Cells come as their displayed text. Null when the file has no sheet.
        /// </summary>
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                IWorkbook workbook = fileName.EndsWith(".xlsx") ? (IWorkbook)new XSSFWorkbook(fs) : new HSSFWorkbook(fs);
                if (workbook.NumberOfSheets == 0)
                    return null;
                ISheet sheet = (string.IsNullOrEmpty(sheetName) ? null : workbook.GetSheet(sheetName)) ?? workbook.GetSheetAt(0);
                var data = new DataTable();
                IRow first = sheet.GetRow(sheet.FirstRowNum);
                if (first == null)
                    return data;
                var formatter = new DataFormatter();
                int cellCount = first.LastCellNum;
                for (int i = first.FirstCellNum; i < cellCount; i++)
                {
                    string name = isFirstRowColumn ? formatter.FormatCellValue(first.GetCell(i)) : null;
                    data.Columns.Add(string.IsNullOrEmpty(name) ? "Column" + (i + 1) : name);
                }
                int start = isFirstRowColumn ? sheet.FirstRowNum + 1 : sheet.FirstRowNum;
                for (int r = start; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                        continue;
                    DataRow dataRow = data.NewRow();
                    for (int c = first.FirstCellNum; c < cellCount; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell != null)
                            dataRow[c - first.FirstCellNum] = formatter.FormatCellValue(cell);
                    }
                    data.Rows.Add(dataRow);
                }
                return data;
            }
        }
    }
}
