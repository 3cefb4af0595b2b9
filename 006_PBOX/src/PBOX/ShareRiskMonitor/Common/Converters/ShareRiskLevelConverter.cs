/*
 * Shows a risk-level flag as text: '0' gives a fixed normal text, and any other flag is looked up
 * through a private DictConverter under entry 37086.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Data;
using PBOX.ShareRiskMonitor.Common;
using HSUF.Framework.Models.LocalStorage;

namespace PBOX.ShareRiskMonitor.Common.Converters
{
    public class ShareRiskLevelConverter : IValueConverter
    {
        private DictConverter _dictConverter;
        public ShareRiskLevelConverter()
        {
            _dictConverter = new DictConverter();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }

            // Unboxing requires the bound value to be a boxed char; any other type throws here.
            char flag = (char)value;

            if (flag != '0')
            {
                // The int parameter reaches GetDictPrompt as the string "37086" via ToString.
                return _dictConverter.Convert(flag, typeof(char), 37086, culture);
            }
            return "正常";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
