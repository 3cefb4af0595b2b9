using System;
using System.Windows.Data;
using System.Linq;
namespace PBOX.SysCodeInfoQuery.Common.Converters
{
public class BuySellHolderConverter : IValueConverter
    {
        /// <summary>
        /// Index is the digit in the stored code, 0 to 5.
        /// </summary>
        string[] UserType;
        public BuySellHolderConverter()
        {
            UserType = new string[] { "普通账户", "基金账户", "法人账户", "回购账户", "机构账户", "报价转让" };
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value throws here, before the blank check.
            char[] flagCharArray = value.ToString().ToArray();

            string[] FlagtypeDetail = new string[flagCharArray.Length];
            string result = "";
           if(!string.IsNullOrWhiteSpace(value.ToString()))
            {
                for (int i = 0; i < flagCharArray.Length; i++)
                {
                    // Unlike BuySellclientConverter there is no catch: a non-digit or a digit
                    // above 5 throws out of the binding.
                    FlagtypeDetail[i] = UserType[System.Convert.ToInt32(flagCharArray[i].ToString())];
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
            return value;
        }
    }
}
