/*
 * Looks up display prompts in the system dictionary held by HsufContext.UfcDic. Convert takes the
 * dictionary entry from the binding parameter and the item from the bound value, and both go
 * through GetDictPrompt, which subclasses also call directly. Only one-way binding is supported.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Data;
using HSUF.Framework;
using PBOX.ShareRiskMonitor.Common;
using HSUF.Framework.Models.LocalStorage;

namespace PBOX.ShareRiskMonitor.Common.Converters
{
    public class DictConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Either part missing yields an empty string, so the binding shows nothing.
            if (value == null || parameter == null)
            {
                return "";
            }
            return GetDictPrompt(parameter.ToString(), value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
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
                var di = HsufContext.UfcDic.GetSysDictionaryByDictEntry(dictEntry, subEntry);
                if (di != null)
                {
                    return di.DictPrompt;
                }

                // An unknown item and a failed lookup both fall back to the raw item text; item
                // "9" with no match displays "9".
                return subEntry;
            }
            catch
            {
                return subEntry;
            }
        }
    }
}
