// Stand-in for the host framework: converters called from code (no WPF interfaces, so callers load without WPF).
using System;
using System.Globalization;
using HSUF.Framework.Models.LocalStorage;

namespace HSUF.Framework.Xaml.Converters
{
    /// <summary>Turns a dictionary code into its prompt; the parameter is the dictionary entry.</summary>
    public class DictConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
                return "";
            return GetDictPrompt(parameter.ToString(), value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>The prompt of the code; an unknown code stays as it is.</summary>
        protected string GetDictPrompt(string dictEntry, string subEntry)
        {
            if (string.IsNullOrEmpty(dictEntry) || string.IsNullOrEmpty(subEntry))
                return "";
            UfcDictionaryItem item = HsufContext.UfcDic.GetSysDictionaryByDictEntry(dictEntry, subEntry);
            return item != null ? item.DictPrompt : subEntry;
        }
    }

    /// <summary>yyyyMMdd int to DateTime and back.</summary>
    public class IntToDateTimeConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime date;
            return DateTime.TryParseExact(System.Convert.ToString(value), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date : DateTime.MinValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTime ? int.Parse(((DateTime)value).ToString("yyyyMMdd")) : 0;
        }
    }
}
