/*
 * WPF validation rule that accepts text parsing as a decimal of zero or more and rejects negative
 * or unparsable input with a message.
 */
#region

using System;
using System.Windows.Controls;

#endregion

namespace PBOX.ShareRiskMonitor.Common.ValidationRules
{
    public class ZeroValidation : ValidationRule
    {
        public override ValidationResult Validate(Object value
            , System.Globalization.CultureInfo cultureInfo)
        {
            try
            {
                // decimal.Parse uses the current culture, not cultureInfo, and a null value throws
                // and is caught below. For example, "-0.5" fails and "0" passes.
                if (decimal.Parse(value.ToString()) < new Decimal(0.00))
                {
                    return new ValidationResult(false, "输入值不得小于0");
                }
                else
                {
                    return ValidationResult.ValidResult;
                }
            }
            catch
            {
                return new ValidationResult(false, "无效值输入");
            }
        }
    }
}
