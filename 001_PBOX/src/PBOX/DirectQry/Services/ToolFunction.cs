/*
 * Formats an integer time of day into HH:mm:ss text, or HH:mm:ss.fff text for nine-digit values.
 */
namespace PBOX.DirectQry.Services
{
    public class ToolFunction
    {
        /// <summary>
        /// 格式化时间
        /// </summary>
        /// <param name="time">int型时间</param>
        /// <returns>24:00:00</returns>
        public string DateTimeFormat(int time)
        {
            // Zero means no time and yields an empty string.
            if (time == 0)
            {
                return "";
            }
            else
            {
                string sTime = time.ToString();
                // Short values get leading zeros, so 93015 becomes 093015.
                if (sTime.Length < 6)
                {
                    sTime = sTime.PadLeft(6, '0');
                }
                // Seven or eight digits are padded to nine, so 93015123 becomes 093015123.
                if (sTime.Length > 6 && sTime.Length < 9)
                {
                    sTime = sTime.PadLeft(9, '0');
                }
                try
                {
                    switch (sTime.Length)
                    {
                        case 6:
                            // 093015 becomes 09:30:15; the insert at 4 runs before the one at 2 so
                            // that the first index still holds.
                            sTime = sTime.Insert(4, ":").Insert(2, ":").Substring(0, 8);
                            break;
                        case 9:
                            // 093015123 becomes 09:30:15.123.
                            sTime = sTime.Insert(6, ".").Insert(4, ":").Insert(2, ":");
                            break;
                        default:
                            break;
                    }
                }
                catch { }
                return sTime;
            }
        }
    }
}
