// Stand-in for the host framework: ExcelHelper, reading a workbook's sheet into a DataTable with NPOI.
using System;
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
        /// Reads the named sheet (the first one when the name is empty or unknown) into a table of text cells.
        /// With firstRowIsColumn the first row gives the column names and the data starts below it;
        /// the columns span the first row's cells. Empty rows stay as empty rows, so row indexes match the sheet's.
        /// A file that can't be read (missing, locked, not a workbook) gives null.
        /// </summary>
        public DataTable ExcelToDataTable(string sheetName, bool firstRowIsColumn)
        {
            var table = new DataTable();
            IWorkbook workbook;
            try
            {
                using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    workbook = fileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook(fs) : new XSSFWorkbook(fs);
            }
            catch (Exception)
            {
                return null;
            }
            ISheet sheet = (string.IsNullOrEmpty(sheetName) ? null : workbook.GetSheet(sheetName)) ?? workbook.GetSheetAt(0);
            if (sheet == null)
                return table;
            IRow first = sheet.GetRow(sheet.FirstRowNum);
            if (first == null)
                return table;
            var formatter = new DataFormatter();
            int cellCount = first.LastCellNum;
            for (int i = 0; i < cellCount; i++)
            {
                string name = firstRowIsColumn && first.GetCell(i) != null ? formatter.FormatCellValue(first.GetCell(i)).Trim() : "";
                if (name == "" || table.Columns.Contains(name))
                    name = "Column" + (i + 1);
                table.Columns.Add(name);
            }
            int start = firstRowIsColumn ? sheet.FirstRowNum + 1 : sheet.FirstRowNum;
            for (int r = start; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dataRow = table.NewRow();
                if (row != null)
                    for (int i = 0; i < cellCount; i++)
                    {
                        ICell cell = row.GetCell(i);
                        if (cell != null)
                            dataRow[i] = cell.CellType == CellType.Formula ? cell.ToString() : formatter.FormatCellValue(cell);
                    }
                table.Rows.Add(dataRow);
            }
            return table;
        }
    }
}
