/*
 * Converts the start-position code: "0" shows as 从头, "1" as 从尾, and other values as 未知.
 * ConvertBack reverses the two labels and turns any other text into an empty string. A null source
 * yields false.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
public class StartPostionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
          if (value == null)
            {
                return false;
            }
            string str = value.ToString();
            // Matching is on the exact string, so " 0" or "00" falls to 未知 and then back to an
            // empty string.
            switch (str)
            {
                case "0":
                    str = "从头";
                    break;    
                case "1":
                    str = "从尾";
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
              case "从头":
                    str = "0";
                    break;    
              case "从尾":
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
