/*
 * Turns the settlement-type flag into a label: only "0" reads 担保交收, and every other non-null value
 * reads 非担保交收. ConvertBack gives "0" for exactly 担保交收 and "1" for any other text, so a code like
 * "2" comes back as "1". The class is internal and visible only within its assembly.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
 /*交收类型*/
  internal  class UnassureFlagConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            string str = value.ToString();
            if (str == "0")
            {
                str = "担保交收";
            }
            else
            {
                str = "非担保交收";
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = value.ToString();
            if (str == "担保交收")
            {
                str = "0";
            }
            else
            {
                str = "1";
            }
            return str;
        }
    }
}
