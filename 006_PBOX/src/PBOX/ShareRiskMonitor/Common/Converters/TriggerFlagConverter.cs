/*
 * Maps a TriggerFlagsType value to display text for one-way binding: Warn1 and Stop each get their
 * own text, and Normal and every other value get the normal text.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using PBOX.ShareRiskMonitor.Core.Types;

namespace PBOX.ShareRiskMonitor.Common.Converters
{
    [ValueConversion(typeof(TriggerFlagsType), typeof(string))]
    public class TriggerFlagConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null passes straight through; a non-null value that is not a TriggerFlagsType throws
            // at the cast below.
            if (value == null)
            {
                return value;
            }

            var flag = (TriggerFlagsType)value;

            switch (flag)
            {
                case TriggerFlagsType.Warn1:
                    return "触警";
                case TriggerFlagsType.Normal:
                    // Normal breaks to the shared fallback return below.
                    break;
                default:
                    if (flag == TriggerFlagsType.Stop)
                    {
                        return "平仓";
                    }
                    break;
            }
            return "正常";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
