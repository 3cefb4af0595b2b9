/*
 * Describes a control string in which each position is a switch. When position i (counting from 0)
 * is '1', entry i+1 of dictionary "1244" is looked up and its prompt text is shown. The shown
 * texts are joined with "、", and ConvertBack returns null.
 */
using System;
using System.Linq;
using System.Windows.Data;
using HSUF.Framework;
using System.Data;
using HSUCF.WPF.Controls;
namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    public class StkcodeCtrlstrConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            char[] strChar = value.ToString().ToCharArray();

            string[] strArray = new string[strChar.Length];
            for (int i = 0; i < strChar.Length; i++)
            {
                if (strChar[i] == '1')
                {
                    try
                    {
                        // Example: "0101" looks up entries 2 and 4. A failed lookup shows a
                        // message box and leaves that slot empty, so one string can raise a box
                        // for each '1'.
                        strArray[i] = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1244", (i + 1).ToString()).DictPrompt;
                    }
                    catch (Exception)
                    {
                        HsMessageBox.Show("数据字典翻译错误！");
                    }
                }
            }


            if (strChar == null) return " ";

            // Unset and failed positions leave null slots, which are removed before joining.
            strArray = strArray.Where(s => !string.IsNullOrEmpty(s)).ToArray<string>();

            return string.Join("、", strArray);
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
