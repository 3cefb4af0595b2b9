/*
 * Validation rule that parses the input as a decimal and checks that it lies between minValue and
 * maxValue, both inclusive. Both bounds default to 0, so unless they are set, only 0 passes.
 */
using System;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Common.Validations
{
public    class NumberValidation : ValidationRule
    {
        private decimal _minValue;

        public decimal minValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        private decimal _maxValue;

        public decimal maxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            try
            {
                // decimal.Parse throws on null, empty, non-numeric or out-of-range text, and the
                // catch reports the combined range message. For example, "abc" with bounds 1 and
                // 10 gives 数值要在1和10之间!.
                decimal convertResult = decimal.Parse(value.ToString());
                if (convertResult < minValue)
                {
                    return new ValidationResult(false, "数值要大于等于" + minValue.ToString() + "!");
                }
                else if (convertResult > maxValue)
                {
                    return new ValidationResult(false, "数值要小于等于" + maxValue.ToString() + "!");
                }


                return new ValidationResult(true, null);
            }
            catch (Exception)
            {
                return new ValidationResult(false, "数值要在" + minValue.ToString() + "和" + maxValue.ToString() + "之间!");
            }
        }
    }
}
