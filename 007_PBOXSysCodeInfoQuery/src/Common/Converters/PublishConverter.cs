/*
 * Translates the publish flag between codes and labels, with "0" and "1" mapping to 不发 and 发布 and
 * back. Any other code shows as 未知. ConvertBack turns any text other than the two labels,
 * including 未知, into an empty string, so an unknown code does not survive a round trip.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    /*沪深两市基准价是否允许集合竞价发布（在基准价后发布撮合成交台）*/
    public class PublishConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                // A null source gives the boolean false rather than a label.
                return false;
            }
            string str = value.ToString();
            switch (str)
            {
                case "0":
                    str = "不发";
                    break;
                case "1":
                    str = "发布";
                    break;

                default:
                    str = "未知";
                    break;
            }
          
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           
            string str = value.ToString();

          switch (str)
            {
                case "不发":
                    str = "0";
                    break;
                case "发布":
                    str = "1";
                    break;

                default:
                    str = "";
                    break;
            }

            return str;
        }
    }
}
