/*
 * Turns a comma-separated list of dictionary codes into their display prompts. The bound value is
 * split on commas, and each code is looked up in the system dictionary named by the converter
 * parameter. The results are joined again with commas. A code with no match is kept as it is, and
 * an empty code becomes an empty string, so "1,,9" could give "Prompt1,,9".
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Framework.Models.LocalStorage;

namespace PBOX.TradeBehaviorControl.Common
{
    public class DictConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing value or missing parameter gives an empty string rather than the raw
            // value.
            if (value == null || parameter == null)
            {
                return "";
            }

            var chrs = value.ToString().Split(',');
            for (var i = 0; i < chrs.Count(); i++)
            {
                chrs[i] = GetDictPrompt(parameter.ToString(), chrs[i]);
            }
            return String.Join(",",chrs);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        protected string GetDictPrompt(string dictEntry, string subEntry)
        {
            if (dictEntry == null || dictEntry == String.Empty)
            {
                return "";
            }
            if (subEntry == null || subEntry == String.Empty)
            {
                return "";
            }
            UfcDictionaryItem dic = HsufContext.UfcDic.GetSysDictionaryByDictEntry(dictEntry, subEntry);
            if (dic != null)
            {
                return dic.DictPrompt;
            }
            return subEntry;
        }
    }
}
