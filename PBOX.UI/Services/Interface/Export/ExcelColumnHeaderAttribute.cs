/*
 * Attribute holding an export column name plus an optional converter name and parameter. All three
 * are fixed at construction and read-only. AttributeUsage lets it appear several times on one
 * property and marks it as inherited.
 */
using System;

namespace PBOX.UI.Services.Interface.Export
{
    /// <summary>
    /// 对实体类对应列进行自定义定义
    /// 作用范围：导出Excel
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class ExcelColumnHeaderAttribute : Attribute
    {
        private readonly string _columnName;
        private readonly string _fieldConverterName;
        private readonly string _fieldConverterParam;

        /// <summary>
        /// Both converter arguments are optional and stay null when omitted, so anything reading
        /// FieldConverterName or FieldConverterParam must allow for null.
        /// </summary>
        public ExcelColumnHeaderAttribute(string columnName, string fieldConverterName = null, string fieldConverterParam = null)
        {
            _columnName = columnName;
            _fieldConverterName = fieldConverterName;
            _fieldConverterParam = fieldConverterParam;
        }

        /// <summary>
        /// 字段名
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
        }

        /// <summary>
        /// 字段处理转换器名
        /// </summary>
        public string FieldConverterName
        {
            get { return _fieldConverterName; }
        }

        /// <summary>
        /// 字段处理转换器参数
        /// </summary>
        public string FieldConverterParam
        {
            get { return _fieldConverterParam; }
        }
    }
}
