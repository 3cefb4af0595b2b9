/*
 * Converts the IPO status code in both directions across four states, with "0" to "3" mapping to
 * 全部禁止, 全部允许, 只能申购 and 只能赎回. Any other code shows as 未知, any other label converts back to an empty
 * string, and a null source gives false.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
/*IPO状态*/
    public class StatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            string str = value.ToString();
            // Case order follows the code value. Adding a state needs a case here and the reverse
            // case in ConvertBack, or the new label would convert back to an empty string.
            switch (str)
            {
                case "0":
                    str = "全部禁止";
                    break;    
                case "1":
                    str = "全部允许";
                    break;
                case "2":
                    str = "只能申购";
                    break;
                case "3":
                    str = "只能赎回";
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
                case "全部禁止":
                    str = "0";
                    break;    
                case "全部允许":
                    str = "1";
                    break;
                case "只能申购":
                    str = "2";
                    break;
                case "只能赎回":
                    str = "3";
                    break;
                default:
                    str = "";
                    break;
            }
           
            return str;
        }
    }
}
