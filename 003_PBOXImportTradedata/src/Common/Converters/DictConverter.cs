/*
 * WPF value converter that shows the dictionary prompt for a bound code, using the binding's
 * ConverterParameter as the dictionary entry and the bound value as the sub-entry. Convert screens
 * out null inputs, then GetDictPrompt looks the pair up through HsufContext.UfcDic and falls back
 * to the raw code when nothing is found.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using HSUF.Framework;
using HSUF.Framework.Models.LocalStorage;

namespace PBOX.ImportTradedata.Common.Converters
{

    /// <summary>
    /// 通用的绑定参数转字典[dictEntry|subEntry]相关字段的值
    /// </summary>
    public class DictConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null bound value or a missing ConverterParameter displays as an empty string and
            // skips the lookup.
            if (value == null || parameter == null)
            {
                return "";
            }

            return GetDictPrompt(parameter.ToString(), value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion is one-way only; a TwoWay binding that writes back through this converter
            // throws.
            throw new NotSupportedException();
        }

        protected string GetDictPrompt(string dictEntry, string subEntry)
        {
            if (dictEntry == null || dictEntry == string.Empty)
            {
                return "";
            }

            if (subEntry == null || subEntry == string.Empty)
            {
                return "";
            }

            try
            {
                UfcDictionaryItem item = HsufContext.UfcDic.GetSysDictionaryByDictEntry(dictEntry, subEntry);
                if (item != null)
                {
                    return item.DictPrompt;
                }

                // Unknown codes display as themselves: sub-entry "3" with no matching item shows
                // "3". A lookup that throws does the same.
                return subEntry;
            }
            catch
            {
                return subEntry;
            }

        }
    }
}
