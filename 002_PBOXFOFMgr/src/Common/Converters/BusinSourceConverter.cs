/*
 * Turns a BusinSourceType into its display label for WPF bindings, and turns a label back into the
 * enum. Convert maps Internal to one label and every other value to the external label.
 * ConvertBack compares against the internal label only, so any other text becomes External. Either
 * direction returns null unchanged.
 */
using PBOX.FOFMgr.Models.FOFProduct;
using System;
using System.Globalization;
using System.Windows.Data;

namespace PBOX.FOFMgr.Common.Converters
{
    /// <summary>
    /// 业务来源转换器
    /// </summary>
    [ValueConversion(typeof(BusinSourceType), typeof(string))]
    public class BusinSourceConverter : IValueConverter
    {
        /// <summary>
        /// 类型差数转换
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return value;
            try
            {
                // A value that cannot be unboxed as BusinSourceType, such as a string, throws here
                // and is handed back as it is by the catch below.
                switch ((BusinSourceType)value)
                {
                    case BusinSourceType.Internal: return "内部系统";
                    case BusinSourceType.External:
                    // An enum value outside the two named members also gets the external label.
                    default: return "外部业务系统";
                }
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// 值转换
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return value;
            try
            {
                // Any other text, including an empty string, maps to External.
                if (value.ToString() == "内部系统") return BusinSourceType.Internal;
                return BusinSourceType.External;
            }
            catch
            {
                return value;
            }
        }
    }
}
