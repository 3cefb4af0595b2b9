/*
 * Validation rule chosen by dataType: 1 requires text that parses as a long, 2 requires text that
 * parses as a decimal, and any other value accepts everything.
 */
using System;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Common.Validations
{
    /// <summary>
    /// 数据类型验证（1：整数，2：实数）
    /// </summary>
    public  class DataTypeValidation : ValidationRule
    {
        private int _dataType;

        public int dataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            long longResult = 0;
            decimal decimalResult = 0;
            try
            {
                switch (dataType)
                {
                    case 1:
                        // TryParse accepts a leading sign and surrounding whitespace, so "-5" and
                        // " 7 " both pass type 1. "1.5" fails type 1.
                        if (!long.TryParse(value.ToString(), out longResult))
                        {
                            return new ValidationResult(false, "请输入非负整数!");
                        }
                        break;
                    case 2:
                        if (!decimal.TryParse(value.ToString(), out decimalResult))
                        {
                            return new ValidationResult(false, "请输入非负实数!");
                        }
                        break;
                    default:
                        break;

                }

                return new ValidationResult(true, null);
            }
            catch (Exception)
            {
                // A null value makes value.ToString() throw. It ends up here as a failure with the
                // real-number message, whatever dataType is.
                return new ValidationResult(false, "请输入非负实数!");
            }
        }
    }
}
