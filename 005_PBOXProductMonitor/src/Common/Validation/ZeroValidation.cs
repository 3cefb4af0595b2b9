/*
 * WPF validation rule that accepts text parsing as a decimal of zero or more, and rejects
 * negatives and unparseable input with separate messages.
 */
using System;
using System.Windows.Controls;
using System.Globalization;
namespace PBOX.ProductMonitor.Common.Validation
{
    /// <summary>
    /// 非负数Validation
    /// </summary>
    public class ZeroValidation : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {

            try
            {
                // Parses with the current culture, not cultureInfo. A null value or text like
                // "abc" throws and reaches the catch; "0" passes and "-1" fails.
                decimal x = decimal.Parse(value.ToString());
                if (x < 0M)
                {
                    return new ValidationResult(false, "输入值不得小于0");
                }
                else
                {
                    return ValidationResult.ValidResult;
                }

            }
            catch (Exception)
            {
                return new ValidationResult(false, "无效值输入");
            }
        }
    }
}
