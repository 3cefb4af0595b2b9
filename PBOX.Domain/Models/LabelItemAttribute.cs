/*
 * Marks a property with a display label and optional decimal places. Caption gives the label for
 * column names, and Format turns a value into text, fixing decimals only for double, decimal and
 * float values.
 */
using System;

namespace PBOX.Domain.Models.Attributies
{
    /// <summary>
    /// 字段显示标题：详情面板与导出的列名，DecimalDigits为小数位数（-1不格式化）。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LabelItemAttribute : Attribute
    {
        public LabelItemAttribute(string label)
        {
            Label = label;
            // The default of -1 makes Format fall through to plain ToString.
            DecimalDigits = -1;
        }

        public string Label { get; private set; }

        public int DecimalDigits { get; set; }

        /// <summary>标题去掉结尾的冒号。</summary>
        public string Caption
        {
            get { return (Label ?? "").TrimEnd('：', ':'); }
        }

        /// <summary>按DecimalDigits格式化属性值。</summary>
        public string Format(object value)
        {
            if (value == null)
                return "";
            // With DecimalDigits 2, 3.14159 becomes "3.14"; an int is never padded, e.g. 5 stays
            // "5".
            if (DecimalDigits >= 0 && (value is double || value is decimal || value is float))
                return Convert.ToDecimal(value).ToString("F" + DecimalDigits);
            return value.ToString();
        }
    }
}
