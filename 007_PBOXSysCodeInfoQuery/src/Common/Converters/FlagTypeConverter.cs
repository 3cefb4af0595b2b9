/*
 * Builds a combined flag description from an F112028_Info for display, and in ConvertBack creates
 * a new F112028_Info from seven space-separated labels. Convert reads five char flags and two int
 * unit flags and keeps the labels of the flags that are set. It also writes the joined text into
 * the object's FlagType before returning it, so converting changes the source object.
 */
using System;
using System.Linq;
using System.Windows.Data;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using HSUF.Framework;
using System.Linq.Expressions;
namespace PBOX.SysCodeInfoQuery.Common.Converters
{
    public class FlagTypeConverter : IValueConverter
    {
        /// <summary>
        /// Expects an F112028_Info. Each flag counts as set only when it is '1' (the int unit flags
        /// when they are 1), and set flags are joined with "、" in fixed order.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }
            //计算flagType
            string[] flagTypeBuf = new string[7];
            // Each slot has a fixed position, so the output order is always Trustee, Overdraw,
            // AssetFlag, FundRealback, StockRealBack, ReportUnit, StoreUnit, whichever flags are
            // set.
            flagTypeBuf[0] = ((F112028_Info)value).Trustee == '1' ? "托管" : null;
            flagTypeBuf[1] = ((F112028_Info)value).Overdraw == '1' ? "新指定可卖空" : null;
            flagTypeBuf[2] = ((F112028_Info)value).AssetFlag == '1' ? "计算市值" : null;
            flagTypeBuf[3] = ((F112028_Info)value).FundRealback == '1' ? "回报资金" : null;
            flagTypeBuf[4] = ((F112028_Info)value).StockRealBack == '1' ? "回报证券" : null;
            flagTypeBuf[5] = ((F112028_Info)value).ReportUnit == 1 ? "按手申报" : null;
            flagTypeBuf[6] = ((F112028_Info)value).StoreUnit == 1 ? "按手存放" : null;

            // Drops the null slots of unset flags, so no empty pieces or doubled separators
            // appear. For example, only Trustee '1' and StoreUnit 1 give 托管、按手存放.
            flagTypeBuf = flagTypeBuf.Where(s => !string.IsNullOrEmpty(s)).ToArray();
            ((F112028_Info)value).FlagType = string.Join("、", flagTypeBuf);
            return ((F112028_Info)value).FlagType;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            F112028_Info f112028_info = new F112028_Info();
            if (value != null)
            {
                // The input must split on single spaces into exactly seven positions, one per flag
                // in the order Convert uses. Any other count returns an empty string instead of an
                // F112028_Info.
                string[] flagTypeBuf = (value.ToString()).Split(' ');
                if (flagTypeBuf.Length != 7)
                {
                    return "";
                }
                // Unset flags become a space character, not '0' (the int unit flags become 0).
                f112028_info.Trustee = flagTypeBuf[0] == "托管" ? '1' : ' ';
                f112028_info.Overdraw = flagTypeBuf[1] == "新指定可卖空" ? '1' : ' ';
                f112028_info.AssetFlag = flagTypeBuf[2] == "计算市值" ? '1' : ' ';
                f112028_info.FundRealback = flagTypeBuf[3] == "回报资金" ? '1' : ' ';
                f112028_info.StockRealBack = flagTypeBuf[4] == "回报证券" ? '1' : ' ';
                f112028_info.ReportUnit = flagTypeBuf[5] == "按手申报" ? 1 : 0;
                f112028_info.StoreUnit = flagTypeBuf[6] == "按手存放" ? 1 : 0;
            }
            // A null value yields an F112028_Info exactly as its constructor leaves it.
            return f112028_info;
        }
    }
}
