/*
 * Writes a list of objects to an Excel workbook with NPOI. Each item becomes one row, and each
 * public property marked with ExcelColumnHeaderAttribute becomes one column. Write resets the
 * per-call fields and picks the workbook format from the file extension. CreateColumnHeader then
 * builds row 0 and fills the name-to-column map and the converter cache, which WriteRow reads for
 * every data row. Properties named in the comma-separated filter string are left out of both the
 * header and the rows. Because this state lives in instance fields, two overlapping Write calls on
 * one instance would overwrite each other's columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.OpenXmlFormats.Dml;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using PBOX.UI.Services.Interface.Export;

namespace PBOX.ShareRiskMonitor.Services.Export
{
    public class ExportService : IExportService
    {
        #region Fields
        /// <summary>
        /// Workbook for the current Write call; it is replaced on every call.
        /// </summary>
        private IWorkbook _workbook;
        /// <summary>
        /// Attributes of the included columns, in column order; the count drives the auto-size loop
        /// in Write.
        /// </summary>
        private List<ExcelColumnHeaderAttribute> _columnList;        
        /// <summary>
        /// Maps a property name to its zero-based column index. CreateColumnHeader fills it and
        /// WriteRow reads it, so header and data cells line up.
        /// </summary>
        private Dictionary<string,int> _displayIndexDict;
        /// <summary>
        /// Comma-separated property names to exclude; null keeps every marked property.
        /// </summary>
        private string _filterFields;
        /// <summary>
        /// Converter instances cached by type name and created once per Write, even when several
        /// columns share a name; an entry may be null when the type could not be created.
        /// </summary>
        private Dictionary<string, IValueConverter> _fieldConverters;
        #endregion
        #region Implementations

        /// <summary>
        /// Exports data to filename: header row first, then one row per item, then auto-sizing,
        /// then the file is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write<T>(string filename, IList<T> data,string filterFields=null)
        {
            // Fresh collections on each call, so columns and converters from an earlier export of
            // another type do not carry over.
            _columnList =new List<ExcelColumnHeaderAttribute>();
            _displayIndexDict = new Dictionary<string, int>();
            _fieldConverters = new Dictionary<string,IValueConverter>();
            _filterFields = filterFields;
            // The comparison is exact and case-sensitive: only ".xls" gives the legacy binary
            // format, while ".XLS", ".xlsx" or no extension give the XML format.
            if (Path.GetExtension(filename) == ".xls")
            {
                _workbook = new HSSFWorkbook();
            }
            else
                _workbook = new XSSFWorkbook();
            ISheet sheet = _workbook.CreateSheet();
            // Must run before the row loop, because it fills _displayIndexDict and
            // _fieldConverters, which WriteRow reads.
            CreateColumnHeader<T>(sheet);            
            // Item i goes to sheet row i + 1, below the header; an empty list yields a header-only
            // sheet.
            for (var i = 0; i < data.Count;i++)
            {
                WriteRow(sheet, i, data[i]);                
            }
            for(int i=0;i<_columnList.Count;i++)
            {
                sheet.AutoSizeColumn(i);
            }
            // File.Create truncates any existing file, and the using block disposes the stream
            // even if Write throws.
            using (var fileStream = File.Create(filename))
            {
                _workbook.Write(fileStream);
            }
        }
        /// <summary>
        /// Writes one item into row rowNum + 1. Each included property goes to the column looked up
        /// by its name, not to its position in the reflection loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteRow<T>(ISheet sheet, int rowNum, T data)
        {
            //从第2行开始
            IRow row = sheet.CreateRow(rowNum + 1); 
            //循环类的属性，反射Attribute
            foreach (var prop in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (prop.IsDefined(typeof(ExcelColumnHeaderAttribute), true) && IsEnableField(prop))
                {
                    var index = GetDispalyIndex(prop);//获取显示列Index
                    var celltype =  GetCellType(prop);//获取显示列类型
                    ICell cell = row.CreateCell(index, celltype);
                    object value = prop.GetValue(data, null);
                    //取得对应的列配置，对显示值进行转换
                    var columnAttribute = prop.GetCustomAttributes(typeof(ExcelColumnHeaderAttribute),false)[0] as ExcelColumnHeaderAttribute;
                    // When the column names a converter that was created, value becomes the
                    // converter's string output; otherwise it stays the boxed property value.
                    value = FieldConverter(columnAttribute, prop, value);
                    // double, int and float are written as numbers. char, bool and every other
                    // type fall through to the text branch via ToString, with null written as an
                    // empty string.
                    if (prop.PropertyType == typeof(double))
                    {
                        cell.SetCellValue((double)value);
                    }
                    else if (prop.PropertyType == typeof(int))
                    {
                        cell.SetCellValue((int)value);
                    }
                    else if (prop.PropertyType == typeof(float))
                    {
                        cell.SetCellValue((float)value);
                    }
                    else if (prop.PropertyType == typeof(string))
                    {
                        cell.SetCellValue(value == null ? string.Empty : value.ToString());
                    }
                    else
                    {
                        cell.SetCellValue(value == null ? string.Empty : value.ToString());
                    }
                }
            }          
            
        }
        /// <summary>
        /// 初首化显示列，设置表头
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sheet"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void CreateColumnHeader<T>(ISheet sheet)
        {
            
            IRow row = sheet.CreateRow(0);
            var propArray = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // proIndex counts only included properties, so columns stay contiguous: if reflection
            // returns RiskMsgExportModel's properties in declared order, filtering out AccountNo
            // moves AccountName from column 4 to column 3.
            int proIndex = 0;
            for(int i=0; i< propArray.Length;i++)
            {
                if (propArray[i].IsDefined(typeof(ExcelColumnHeaderAttribute), true) && IsEnableField(propArray[i]))
                {
                    var columnAttribute = propArray[i].GetCustomAttributes(typeof(ExcelColumnHeaderAttribute),false)[0] as ExcelColumnHeaderAttribute;
                    _displayIndexDict.Add(propArray[i].Name, proIndex);//字段名以显示名称索引
                    row.CreateCell(proIndex).SetCellValue(columnAttribute.ColumnName);//设置显示名称
                    var style = sheet.Workbook.CreateCellStyle();//单元格样式
                    _columnList.Add(columnAttribute);
                    // The converter is created once here, so every row reuses it.
                    InitFieldConverters(columnAttribute);
                    proIndex ++;
                }
            }
        }
        /// <summary>
        /// Throws KeyNotFoundException for a property CreateColumnHeader did not register; WriteRow
        /// applies the same attribute and filter checks, so it asks only for registered names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetDispalyIndex(PropertyInfo propty)
        {
            return _displayIndexDict[propty.Name];
        }
        /// <summary>
        /// Sets the cell type at creation: string and char are text, while double, float and int
        /// are numeric.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CellType GetCellType(PropertyInfo propty)
        {
            var objType = propty.PropertyType;
            if(objType == typeof(string) ||objType == typeof(char))
                return CellType.String;
            if (objType == typeof(double)|| objType == typeof(float) || objType == typeof(int))
                return CellType.Numeric;
            if (objType == typeof(Boolean))
                return CellType.Boolean;
            // String is used for all other types, since the written value comes from ToString()
            // in WriteRow.
            return CellType.String;
        } 
        /// <summary>
        /// Resolves the converter by its full type name in the executing assembly only. A name not
        /// found there yields null, which is cached so the lookup is not retried for later columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFieldConverters(ExcelColumnHeaderAttribute attribute)
        {
            if (attribute.FieldConverterName != null)
            {
                if (!_fieldConverters.ContainsKey(attribute.FieldConverterName))
                {
                    var converter = (IValueConverter)Assembly.GetExecutingAssembly().CreateInstance(attribute.FieldConverterName);
                    _fieldConverters.Add(attribute.FieldConverterName, converter);
                }
            }
        } 
         /// <summary>
         /// Calls Convert with the property type as the target type, the attribute's parameter and
         /// a null culture, then turns the result into a string. Columns without a converter name,
         /// or whose cached converter is null, pass the value through.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        private object FieldConverter(ExcelColumnHeaderAttribute attribute, PropertyInfo prop, object value)
        {
            if (attribute.FieldConverterName != null)
            {
                if (_fieldConverters.ContainsKey(attribute.FieldConverterName) && _fieldConverters[attribute.FieldConverterName]!=null)
                {
                    value = _fieldConverters[attribute.FieldConverterName].Convert(value,prop.PropertyType,
                        attribute.FieldConverterParam, null).ToString();
                }
            }
            return value;
        }
        /// <summary>
        /// Splits on ',' with no trimming, so names must match exactly: "AccountNo,StockCode"
        /// excludes both, but "AccountNo, StockCode" keeps StockCode, since " StockCode" matches
        /// nothing. A null filter or a null prop counts as included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsEnableField(PropertyInfo prop)
        {
            if (prop != null)
            {
                if (_filterFields != null)
                {
                    var excludeFieldArray = _filterFields.Split(',').ToList<string>();
                    return !excludeFieldArray.Contains(prop.Name);
                }
            }            
            return true;
        }
        #endregion
    }
}
