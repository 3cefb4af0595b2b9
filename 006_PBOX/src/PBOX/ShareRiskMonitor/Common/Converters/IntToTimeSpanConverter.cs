/*
 * Turns an integer time in HHmmssfff digit form into a TimeSpan for display, padding a dropped
 * leading hour zero first; unparseable input comes back unchanged.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace PBOX.ShareRiskMonitor.Common.Converters
{
    [ValueConversion(typeof(int), typeof(TimeSpan))]
    public class IntToTimeSpanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return 0;

            try
            {
                var len = value.ToString().Length;
                var val = value.ToString();
                // Only one zero is added: 93015500 becomes "093015500", read as 09:30:15.500;
                // seven digits or fewer still fall short, Substring throws, and the catch returns
                // the original value.
                if (len < 9)
                {
                    val = string.Format("0{0}", value.ToString());
                }
                var hour = int.Parse(val.Substring(0, 2));
                var minute = int.Parse(val.Substring(2, 2));
                var second = int.Parse(val.Substring(4, 2));
                var millisecond = int.Parse(val.Substring(6, 3));
                return new TimeSpan(0, hour, minute, second, millisecond);
            }
            catch
            {
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
