/*
 * Writes a list of objects to an Excel file, one row per item and one column per public instance
 * property marked with ExcelColumnHeaderAttribute. Write picks the workbook format, calls
 * CreateColumnHeader to fill row 0 and record each column's index in _displayIndexDict, then calls
 * WriteRow for every item, which looks those indices up by property name, so the header must be
 * built first. GetCellType and the value branches in WriteRow choose numeric, boolean or string
 * cells by exact property type.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PBOX.UI.Services.Interface.Export;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace PBOX.FOFMgr.Services.Export
{
    /// <summary>
    /// Excel输出辅助类
    /// </summary>
    public class ExportService : IExportService
    {
        /// <summary>
        /// Excel文档
        /// </summary>
        private IWorkbook _workbook = null;


        /// <summary>
        /// Header attributes in column order; its count drives the autosize loop in Write.
        /// </summary>
        private List<ExcelColumnHeaderAttribute> _columnList;

        /// <summary>
        /// Maps property name to column index; filled by CreateColumnHeader and read by
        /// GetDispalyIndex, where a name not in it makes the lookup throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, int> _displayIndexDict;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write<T>(string filename, IList<T> data)
        {
            // Both collections are replaced on every call so columns from an earlier export never
            // carry into this one.
            _columnList = new List<ExcelColumnHeaderAttribute>();
            _displayIndexDict = new Dictionary<string, int>();


            //判断是HSSF还是XSSF   
            if (Path.GetExtension(filename) == ".xls")
            {
                _workbook = new HSSFWorkbook();
            }
            else
            {
                _workbook = new XSSFWorkbook();
            }
            //创建工作表
            ISheet sheet = _workbook.CreateSheet();
            //创建Excel的列头
            this.CreateColumnHeader<T>(sheet);

            //将数据写入到Excel的行中
            for (int rowNum = 0; rowNum < data.Count; rowNum++)
            {
                // Data rows start at sheet row 1 because WriteRow adds one, leaving row 0 for the
                // header; item 0 goes to row 1, item 4 to row 5.
                this.WriteRow<T>(sheet, rowNum, data[rowNum]);
            }

            for (int i = 0; i < _columnList.Count; i++)
            {
                // Columns 0 to count minus one are exactly those the header assigned, so every
                // exported column is sized.
                sheet.AutoSizeColumn(i);
            }

            //创建文件   
            using (FileStream file = File.Create(filename))
            {
                _workbook.Write(file);
            }

        }


        /// <summary>
        /// 将数据T反射然后写入到指定的Sheet的指定一行中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sheet">Excel的Sheet</param>
        /// <param name="rowNum">写入Excel的Sheet的行号</param>
        /// <param name="data">写入的数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteRow<T>(ISheet sheet, int rowNum, T data)
        {
            //创建写入到Excel中的行
            IRow row = sheet.CreateRow(rowNum + 1);


            PropertyInfo[] propertyArry = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo info in propertyArry)
            {
                if (info.IsDefined(typeof(ExcelColumnHeaderAttribute), true))
                {
                    // The column comes from the header pass by name, not from this loop's order,
                    // so the property order returned here need not match the header's.
                    int dispIndex = GetDispalyIndex(info);
                    CellType cellType = GetCellType(info);

                    // Columns with an unmapped type are created as CellType.String and then given
                    // a string value.
                    ICell cell = row.CreateCell(dispIndex, cellType);

                    object value = info.GetValue(data, null);
                    if (info.PropertyType == typeof(double))
                    {
                        cell.SetCellValue((double)value);
                    }
                    else if (info.PropertyType == typeof(Int32))
                    {
                        cell.SetCellValue((int)value);
                    }
                    else if (info.PropertyType == typeof(float))
                    {
                        cell.SetCellValue((float)value);
                    }
                    else if (info.PropertyType == typeof(string))
                    {
                        // Convert.ToString turns a null value into an empty string, so a null
                        // property leaves an empty text cell.
                        cell.SetCellValue(Convert.ToString(value));
                    }
                    else
                    {
                        // Every other type, bool included, is passed to the cell as its string
                        // form.
                        cell.SetCellValue(Convert.ToString(value));
                    }
                }
            }
        }
        /// <summary>
        /// 反射T对象，然后在Sheet中创建它的字段头，用的是ExcelColumnHeaderAttribute特性的内容作为
        /// 字段头的内容
        /// </summary>
        /// <typeparam name="T">需要反射的对象</typeparam>
        /// <param name="sheet">需要写入的sheet对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateColumnHeader<T>(ISheet sheet)
        {
            //创建表头
            IRow row = sheet.CreateRow(0);

            //取得指定对象的公共属性列表
            PropertyInfo[] propertyInfoArray = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            // Indices run from 0 over marked properties only: with properties A marked, B unmarked
            // and C marked, A gets column 0 and C column 1.
            int dispIndex = 0;
            //枚举所有属性，取得所有带有ExcelColumnHeaderAttribute特性的列标题写入表头
            for (int index = 0; index < propertyInfoArray.Length; index++)
            {
                if (propertyInfoArray[index].IsDefined(typeof(ExcelColumnHeaderAttribute), true))
                {
                    ExcelColumnHeaderAttribute customAtt = (ExcelColumnHeaderAttribute)propertyInfoArray[index].
                        GetCustomAttributes(typeof(ExcelColumnHeaderAttribute), false)[0];

                    _displayIndexDict.Add(propertyInfoArray[index].Name, dispIndex);
                    ICell cell = row.CreateCell(dispIndex);
                    cell.SetCellValue(customAtt.ColumnName);

                    ICellStyle style = sheet.Workbook.CreateCellStyle();  //   创建样式   

                    _columnList.Add(customAtt);
                    dispIndex++;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetDispalyIndex(PropertyInfo propty)
        {
            return _displayIndexDict[propty.Name];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CellType GetCellType(PropertyInfo propty)
        {
            Type propertyType = propty.PropertyType;
            if (typeof(string) == propertyType)
            {

                return CellType.String;
            }
            // Exact type match only; nullable, decimal and long fall through to String.
            if (propertyType == typeof(double) || propertyType == typeof(float) || propertyType == typeof(int))
            {
                return CellType.Numeric;
            }

            if (typeof(bool) == propertyType)
            {
                return CellType.Boolean;
            }

            return CellType.String;
        }
    }
}
