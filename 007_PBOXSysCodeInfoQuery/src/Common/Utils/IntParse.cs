/*
 * Reads a yyyyMMdd integer back into a DateTime. Values below 10101, including 0, are raised to
 * 10101, which pads to 00010101 and parses as year 1, month 1, day 1.
 */
using System;
using System.Globalization;

namespace PBOX.SysCodeInfoQuery.Common.Utils
{
public class IntParse
{
    public static DateTime ToDate(int date)
    {
        if (date < 10101)
            date = 10101;
        return DateTime.ParseExact(date.ToString().PadLeft(8, '0'), "yyyyMMdd", CultureInfo.CurrentCulture);
        
    }
}
}
