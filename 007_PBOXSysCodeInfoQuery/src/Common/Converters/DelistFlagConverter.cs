/*
 * Shows a delisting flag where only the value "1" reads 退市 and any other value reads 正常.
 * ConvertBack returns the value unchanged, so the label is not turned back into a code.
 */
using System;
using System.Windows.Data;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    public class DelistFlagConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string strNomHold = "正常";
            string strDelisting = "退市";
            if (value.ToString() == "1")
                return strDelisting;
            else
                return strNomHold;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
