/*
 * Packs a date into one yyyyMMdd integer. Padding keeps each field in its own digit slots, so
 * month 3 and day 5 end in 0305.
 */
using System;

namespace PBOX.SysCodeInfoQuery.Common.Utils
{
public class DateTimeParse
{
    public static int ToIntFromDate(DateTime date)
    {
        string year = date.Year.ToString().PadLeft(4, '0');
        string month = date.Month.ToString().PadLeft(2, '0');
        string day = date.Day.ToString().PadLeft(2, '0');

        return int.Parse(year + month + day);
    }
}
}
