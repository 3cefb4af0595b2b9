/*
 * Turns the split-allow flag into one of two labels: only "0" reads as not allowed, and every
 * other non-null value reads as allowed. ConvertBack gives "0" only for the exact not-allowed
 * label and "1" for any other text. An unknown code such as "2" therefore comes back as "1", and a
 * null source gives false.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    /*漏电日允许拆分*/
  public  class SplitAllowFlagConverter : IValueConverter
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
                str = "上日申购单日不允许拆分";
            }
           
            else
            {
                str = "上日申购单日允许拆分";
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = value.ToString();
            if (str == "上日申购单日不允许拆分")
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
