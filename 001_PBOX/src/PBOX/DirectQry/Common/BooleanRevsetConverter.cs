/*
 * A one-way WPF value converter that flips a bound bool, so a control can be enabled exactly when
 * some source flag is false.
 */
using System;
using System.Globalization;
using System.Windows.Data;


namespace PBOX.DirectQry.Common
{
    /// <summary>
    /// Bool 值 含义取反
    /// 用于控件的启用禁用等。。。
    /// user case:用于表格数据不为空时可用，为空时不可用
    /// </summary>
    public class BooleanRevsetConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null source gives false before the target type is checked.
            if (value == null)
            {
                return false;
            }

            if (targetType != typeof(bool))
            {
                throw new InvalidOperationException("The target must be a boolean");
            }

            // The cast throws InvalidCastException when the value is not a bool.
            return !(bool)value;
        }

        /// <summary>
        /// Binding back is refused, so use this converter only in one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
