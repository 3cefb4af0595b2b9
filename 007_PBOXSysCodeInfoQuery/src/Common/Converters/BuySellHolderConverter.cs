/*
 * Turns a string of code characters into labels for a WPF binding. Each character from 0 to 5
 * picks one of six account-type labels, any other character passes through as it is, and the
 * pieces are joined with "、". ConvertBack hands the value back unchanged.
 */
using System;
using System.Windows.Data;
using System.Linq;
namespace PBOX.SysCodeInfoQuery.Common.Converters
{
public class BuySellHolderConverter : IValueConverter
    {
        string[] UserType;
        public BuySellHolderConverter()
        {
            // The array position is the code, so '0' gives 普通账户 and '5' gives 报价转让. Inserting or
            // reordering entries changes what every stored digit means.
            UserType = new string[] { "普通账户", "基金账户", "法人账户", "回购账户", "机构账户", "报价转让" };
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            char[] flagCharArray = value.ToString().ToArray();

            string[] FlagtypeDetail = new string[flagCharArray.Length];
            string result = "";
           if(!string.IsNullOrWhiteSpace(value.ToString()))
            {
                for (int i = 0; i < flagCharArray.Length; i++)
                {
                    // A character that is not a digit from 0 to 5 is shown as it is.
                    int index;
                    FlagtypeDetail[i] = int.TryParse(flagCharArray[i].ToString(), out index) && index >= 0 && index < UserType.Length
                        ? UserType[index]
                        : flagCharArray[i].ToString();
                }

                // Example: "03x" gives 普通账户、回购账户、x.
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
