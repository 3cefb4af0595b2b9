/*
 * Maps a bound value to its prompt in dictionary entry 1508 through the inherited GetDictPrompt;
 * null gives a fixed placeholder text.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Data;
using PBOX.ShareRiskMonitor.Common;
using HSUF.Framework.Models.LocalStorage;

namespace PBOX.ShareRiskMonitor.Common.Converters
{
    public class AuditStatusConverter : DictConverter, IValueConverter
    {
        /// <summary>
        /// Re-listing IValueConverter maps bindings to this method rather than the base Convert.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            { return "空值"; }

            return GetDictPrompt("1508", value.ToString());  
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
