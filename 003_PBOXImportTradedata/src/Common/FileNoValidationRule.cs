/*
 * WPF validation rule that accepts only whole numbers from 1000 to 1500 inclusive. Blank input
 * gets its own message, and every other failure gets the range message.
 */
using System;
using System.Windows.Controls;

namespace PBOX.ImportTradedata.Common
{
    public class FileNoValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            try
            {
                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                {
                    return new ValidationResult(false, "不能为空！");
                }
                // Int32.Parse throws on text such as "12a" or on values outside int range. The
                // catch below reports those with the same range error as 999 or 1501.
                var num = Int32.Parse(value.ToString());
                if (!(num >= 1000 && num <= 1500))
                {
                    return new ValidationResult(false, "必须是1000-1500正整数");
                }
                return new ValidationResult(true, null);
            }
            catch
            {
                return new ValidationResult(false, "必须是1000-1500正整数");
            }
        }
    }
}
