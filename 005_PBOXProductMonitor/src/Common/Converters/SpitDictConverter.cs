/*
 * Maps each comma-separated item of the bound value through the inherited GetDictPrompt, using the
 * parameter text, and joins the results with 、. ConvertBack is unsupported.
 */
using System;
using System.Text;
using System.Windows.Data;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.ProductMonitor.Common.Converters
{
	public class SpitDictConverter : DictConverter, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value == null || parameter == null)
				return "";
			StringBuilder result = new StringBuilder();
			string[] values = value.ToString().Split(',');
			for (int i = 0; i < values.Length; i++)
			{
				result.AppendFormat("{0}、", GetDictPrompt(parameter.ToString(), values[i].ToString()));
			}
			// Split always yields at least one item, so a trailing 、 always exists to strip here:
			// prompts A and B give A、B、 and then A、B.
			result.Replace("、", "", result.Length - 1, 1);
			return result.ToString();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
