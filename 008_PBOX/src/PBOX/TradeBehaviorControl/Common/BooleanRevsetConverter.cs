/*
 * Negates a boolean for one-way WPF bindings, and only works when the target type is bool.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace PBOX.TradeBehaviorControl.Common
{
    public class BooleanRevsetConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null source gives false, not the negation of a default false.
            if (value == null)
            {
                return false;
            }
            if (targetType != typeof(bool))
            {
                throw new InvalidOperationException("The target must be a boolean");
            }
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

}
