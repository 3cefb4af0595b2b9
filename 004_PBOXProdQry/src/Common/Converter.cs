/*
 * Supplies three WPF binding helpers: a converter that inverts a bool, a rule that checks text
 * parses as an int, and a rule that compares a start date with an end date held in its own
 * properties. They share no state, and each is used on its own from a binding.
 */
using System;
using System.Windows.Data;
using System.Windows.Controls;
using HSUF.Wpf.Core;
using PBOX.Domain;
using System.Globalization;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Common
{
    public class BooleanRevsetConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Null gives false. Otherwise the binding target must be exactly bool, so a bool? target
        /// also throws, and value must be a boxed bool because the cast throws on anything else.
        /// </summary>
        public object Convert(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            if (targetType != typeof(bool))
            {
                throw new InvalidOperationException("The target must be a boolean");
            }
            return !(bool)value;
        }

        /// <summary>
        /// Only source-to-target conversion exists, so bindings using this converter must be
        /// one-way.
        /// </summary>
        public object ConvertBack(object value, global::System.Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
    internal class Constants
    {
    }
    public class StringValidationRule : ValidationRule
    {


        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {

            int t;
            string s;
            // Empty or blank input is checked as "0" and so passes. "12" passes, while "1.5",
            // "abc" or "3000000000" (beyond int range) fail TryParse and return the format
            // message. Parsing uses the thread's current culture, not cultureInfo.
            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
            {
                s = "0";
            }
            else
            {
                s = value.ToString();
            }
            try
            {
                if (!int.TryParse(s, out t))
                {
                    return new ValidationResult(false, "输入的格式不正确！");
                }
                return new ValidationResult(true, null);
            }
            catch
            {
                return new ValidationResult(true, null);
            }
        }
    }


    public class DateValidationRule : ValidationRule
    {
        public DateTime begindate { get; set; }
        public DateTime enddate { get; set; }

        /// <summary>
        /// The result depends only on begindate and enddate, and value is never read, so both
        /// properties must be set before validation runs. Equal dates pass.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            try
            {
                if (DateTime.Compare(begindate, enddate) > 0)
                {
                    return new ValidationResult(false, "起始日期不能大于到期日期！");
                }

                return new ValidationResult(true, null);
            }
            catch
            {
                return new ValidationResult(true, null);
            }
        }
    }


}
