/*
 * Maps each digit of a client-size code string to a label (1 散户, 2 中户, 3 大户) and joins the labels
 * with "、". ConvertBack rebuilds the digit string from whichever labels the text contains. It
 * always emits the digits in ascending order, so "31" displays as 大户、散户 but converts back to "13".
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
 public   class BuySellclientConverter : IValueConverter
    {
        string[] UserType;
     public BuySellclientConverter()
        {
            // Index 0 is empty so that a code digit equals its label's position. A '0' therefore
            // yields an empty piece.
            UserType = new string[] { "", "散户", "中户", "大户"};
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = "";
            if (!string.IsNullOrWhiteSpace(value.ToString()))
            {
                char[] flagCharArray = value.ToString().ToArray();

                string[] FlagtypeDetail = new string[flagCharArray.Length];

                for (int i = 0; i < flagCharArray.Length; i++)
                {
                    
                    // A non-digit or a digit above 3 throws a format or index error, which is
                    // caught and leaves an empty piece. The separator is still kept, so "1x" gives
                    // "散户、".
                    try
                    {
                        FlagtypeDetail[i] = UserType[System.Convert.ToInt32(flagCharArray[i].ToString())];
                    }
                    catch 
                    {
                        FlagtypeDetail[i] = "";
                    }
                }

                result = string.Join("、", FlagtypeDetail);
            }
            else
            {
                result = "";
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = value.ToString();
            string tempStr = null;
            if (str.Contains("散户"))
            {
                tempStr = "1";
            }
            if (str.Contains("中户"))
            {
                // tempStr starts as null, and in C# concatenating null with "2" yields "2". The
                // result is therefore correct when 散户 is absent.
                tempStr = tempStr + "2";
            }
            if (str.Contains("大户"))
            {
                tempStr = tempStr + "3";
            }
            // Text containing none of the three labels maps to an empty string rather than null.
            if (!str.Contains("散户") && !str.Contains("中户") && !str.Contains("大户"))
            {
                return "";
            }

            return tempStr;
        }
    }
}
