/*
 * Shows the match-report flag: code "0" becomes 合同配对, and ConvertBack maps that label back to "0".
 * Any other value passes through as its string in both directions, and a null source gives false.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    /// <summary>
    /// 成交回报标志
    /// </summary>
    public class MatchTypeTypeConverter : IValueConverter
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
                return "合同配对";
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = value.ToString();

            if (str == "合同配对")
            {
                return "0";
            }

            return str;
        }
    }
}
