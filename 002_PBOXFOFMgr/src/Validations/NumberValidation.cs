/*
 * Checks that an input parses as a number above minValue and no greater than maxValue, and returns
 * a message naming the bound that was broken.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows;

namespace PBOX.FOFMgr.Validations
{
    /// <summary>
    /// number validation rule
    /// </summary>
    public class NumberValidation : ValidationRule
    {
        public double minValue { set; get; }

        public double maxValue { set; get; }

        public override ValidationResult Validate(Object value, CultureInfo cultureInfo)
        {
            try
            {
                double v = double.Parse(value.ToString());

                // The lower bound is exclusive and the upper bound inclusive: with minValue 0 and
                // maxValue 100, "0" fails here, "100" passes, and "100.5" fails at the next check.
                if (v <= minValue)
                {
                    return new ValidationResult(false, "数值要大于" + minValue.ToString() + "!");
                }

                if (v > maxValue)
                {
                    return new ValidationResult(false, "数值要小等于" + maxValue.ToString() + "!");
                }

                return new ValidationResult(true, null);
            }
            catch
            {
                // Unparseable text, or a null value whose ToString call throws, ends up here with
                // a message that quotes both bounds.
                return new ValidationResult(false, "数值要在" + minValue.ToString() + "和" + maxValue.ToString() + "之间!");
            }
        }
    }
}
