/*
 * WPF validation rule that checks input against the pattern in RegularString and reports
 * ErrorMessage on failure. Null, empty or whitespace input always passes, so this rule alone does
 * not make a field required.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Common.Validations
{
    public class CustomizeRegValidation : ValidationRule
    {
        private string _regularString;

        public string RegularString
        {
            get { return _regularString; }
            set { _regularString = value; }
        }

        private string _errorMessage;

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            try
            {
                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                {
                    return new ValidationResult(true, null);
                }
                // Regex.IsMatch finds the pattern anywhere in the text unless it is anchored with
                // ^ and $, so "\d+" accepts "a1". A null or malformed pattern throws and is caught
                // below, which makes every non-blank value fail.
                if (!Regex.IsMatch(value.ToString(), RegularString))
                {
                    return new ValidationResult(false, ErrorMessage);
                }
                return new ValidationResult(true, null);
            }
            catch (Exception)
            {
                return new ValidationResult(false, ErrorMessage);
            }
        }
    }
}
