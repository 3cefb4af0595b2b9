/*
 * Builds DataGrid text columns from column models and writes rows to an .xls file with NPOI. The
 * export first picks columns as (header, property name) pairs: from the grid's bound columns when
 * a grid is given, otherwise from the [LabelItem] properties of the first row's type. It then
 * writes an optional header row and one sheet row per item, reading each cell by reflection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using HSUCF.WPF.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PBOX.Domain.Models;
using PBOX.Domain.Models.Attributies;

namespace PBOX.Domain
{
    public static class UIHandle
    {
        /// <summary>
        /// 按列模型生成表格的文本列，并套用styleKey对应的表格样式。
        /// </summary>
        public static void CreateDataGridColumn(HsDataGrid dataGrid, ObservableCollection<DataGridColumnModel> columns, string styleKey)
        {
            // A missing style key leaves the grid's current style as it is.
            var style = dataGrid.TryFindResource(styleKey) as Style;
            if (style != null)
                dataGrid.Style = style;
            dataGrid.AutoGenerateColumns = false;
            // Columns are appended to any that exist, so calling this twice on one grid shows each
            // column twice.
            foreach (var column in columns)
                dataGrid.Columns.Add(new DataGridTextColumn { Header = column.ColumnHeader, Binding = new Binding(column.ColumnBinding) });
        }

        /// <summary>
        /// 导出Excel(.xls)：有表格(DataGrid)时按表格的列（标题与绑定路径）导出，否则按实体的[LabelItem]属性导出；
        /// withHeader为真时首行写列标题。表格参数按object接收，无表格时导出不依赖WPF。
        /// </summary>
        public static void EntityClassToExcelByNPOIDataGridFirst(IEnumerable<object> collection, string fileName, object dataGrid, bool withHeader)
        {
            // A null collection exports like an empty one: at most a header row.
            var rows = (collection ?? Enumerable.Empty<object>()).ToList();
            // Without a grid, the columns come only from the first row's runtime type. With no
            // rows there are no columns, so only empty rows are written.
            var columns = dataGrid != null ? GridColumns(dataGrid) : LabelColumns(rows.Select(r => r.GetType()).FirstOrDefault());
            IWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            int rowIndex = 0;
            if (withHeader)
            {
                IRow header = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < columns.Count; i++)
                    header.CreateCell(i).SetCellValue(columns[i].Key);
            }
            foreach (var item in rows)
            {
                IRow row = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < columns.Count; i++)
                {
                    // The property is looked up on each item's own type. A row lacking it leaves
                    // that cell empty, and a nested path such as a.b finds no property and is
                    // skipped.
                    var prop = item.GetType().GetProperty(columns[i].Value);
                    if (prop == null)
                        continue;
                    object value = prop.GetValue(item, null);
                    var label = prop.GetCustomAttribute<LabelItemAttribute>();
                    ICell cell = row.CreateCell(i);
                    // Numbers become numeric cells after any [LabelItem] rounding, e.g. 3.14159
                    // with DecimalDigits 2 goes through "3.14" and is stored as 3.14.
                    if (value is double || value is int || value is decimal || value is float || value is long)
                        cell.SetCellValue(Convert.ToDouble(label != null ? label.Format(value) : value));
                    else
                        cell.SetCellValue(value == null ? "" : value.ToString());
                }
            }
            // FileMode.Create overwrites an existing file; the whole workbook is built in memory
            // before the file is opened.
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }

        /// <summary>
        /// Returns (caption, property name) pairs for the properties that carry [LabelItem], in
        /// reflection order; a null type gives no columns.
        /// </summary>
        static List<KeyValuePair<string, string>> LabelColumns(Type type)
        {
            if (type == null)
                return new List<KeyValuePair<string, string>>();
            return type.GetProperties()
                .Select(p => new { p, label = p.GetCustomAttribute<LabelItemAttribute>() })
                .Where(x => x.label != null)
                .Select(x => new KeyValuePair<string, string>(x.label.Caption, x.p.Name))
                .ToList();
        }

        /// <summary>
        /// The cast throws if grid is not a DataGrid. Only columns whose binding is a Binding are
        /// kept, pairing the header text (empty for a null header) with the binding path.
        /// </summary>
        static List<KeyValuePair<string, string>> GridColumns(object grid)
        {
            var columns = new List<KeyValuePair<string, string>>();
            foreach (var column in ((DataGrid)grid).Columns)
            {
                var binding = column is DataGridBoundColumn ? ((DataGridBoundColumn)column).Binding as Binding : null;
                if (binding != null)
                    columns.Add(new KeyValuePair<string, string>(Convert.ToString(column.Header), binding.Path.Path));
            }
            return columns;
        }
    }
}
