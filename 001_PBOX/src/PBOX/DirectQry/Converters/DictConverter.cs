/*
 * Turns a dictionary item's stored value into its display prompt for WPF bindings. The converter
 * parameter names the dictionary entry and the bound value is the item; both are passed as strings
 * to GetDictPrompt, which queries the framework's system dictionary.
 */
using HSUF.Framework.Models.LocalStorage;
using System;
using System.Windows.Data;

namespace PBOX.DirectQry.Converters
{
    /// <summary>
    /// 字典项转换器
    /// 输入字段名与对应字典项的value，获取当前value对应的PROMPT
    /// </summary>
    public class DictConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A missing value or a missing entry name shows as an empty string and never reaches
            // the lookup.
            if (value == null || parameter == null)
            {
                return ""; //value的默认值
            }

            //DictEntry获取字典数据
            return GetDictPrompt(parameter.ToString(), value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 取得字典项的值
        /// </summary>
        /// <param name="dictEntry"></param>
        /// <param name="subEntry"></param>
        /// <returns></returns>
        protected string GetDictPrompt(string dictEntry , string subEntry)
        {
            if (dictEntry == null || dictEntry == string.Empty)
            {
                return "";
            }

            if (subEntry == null || subEntry == string.Empty)
            {
                return "";
            }
            // HSUCF传递字典项，类似"yno_name:Y"的字符
            //如果字段未能找到字典项的值，只返回当前的subEntry
            UfcDictionaryItem itme = HSUF.Framework.HsufContext.UfcDic.GetSysDictionaryByDictEntry(dictEntry, subEntry);
            if (itme != null)
            {
                return itme.DictPrompt;
            }
            // When the lookup finds nothing, the raw item value is shown unchanged instead of an
            // empty string.
            return subEntry;
        }
    }
}
