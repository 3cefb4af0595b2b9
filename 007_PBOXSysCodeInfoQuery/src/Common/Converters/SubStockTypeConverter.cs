/*
 * Shows a stock subtype: "!" reads as 默认, and every other code is looked up in dictionary "1297"
 * for its prompt text. ConvertBack maps 默认 back to "!" and 公开优先股 to "01". Any other text comes
 * back unchanged.
 */
using System;
using System.Windows.Data;
using HSUF.Framework;

namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    /*股票子类型*/
    public class SubStockTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            string str = value.ToString();
            if (str == "!")
            {
                str = "默认";
            }
            else
            {
                // The lookup receives the raw code, so the dictionary entries have to use the same
                // strings as the source values.
                str = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1297", value.ToString()).DictPrompt;
            }
            return str;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = value.ToString();
            if (str == "默认")
            {
                str = "!";
            }
            else if (str == "公开优先股")
            {
                str = "01";
            }
            else if (str == "公开优先股")
            {
                str = "02";
            }

            return str;
        }
    }
}
