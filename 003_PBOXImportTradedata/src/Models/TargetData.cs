/*
 * Carries one margin-trading security record. Its market, financing status, short-selling status
 * and lack flag are set as Chinese labels and read back as code strings. Each of these four
 * properties keeps the label unchanged in a private field and translates it only in the getter, by
 * exact string comparison. Anything unmatched, including null, comes back as an empty string. The
 * ratios, dates, stock code and remark are plain auto-properties with no conversion.
 */
namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// 目标证券数据
    /// </summary>
    public class TargetData
    {
        private string exchangetType;
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            // Maps "上海" to "1" and "深圳" to "2". Because the comparison is exact, a value already
            // in code form such as "1", or a label with surrounding spaces, reads back as "".
            get
            {
                if (exchangetType == "上海")
                {
                    return "1";
                }
                else if (exchangetType == "深圳")
                {
                    return "2";
                }
                else
                {
                    return "";

                }
            }
            // Stores the label exactly as given with no check, so a bad label only shows up as an
            // empty string when the property is read.
            set
            {
                exchangetType = value;
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 融资比例
        /// </summary>
        public double FinRatio { get; set; }
        /// <summary>
        /// 融资标准比例
        /// </summary>
        public double FinStdRatio { get; set; }
        /// <summary>
        /// 融资状态
        /// </summary>
        private string finStatus;
        /// <summary>
        /// 融资状态
        /// </summary>
        public string FinStatus
        {
            // Same label-to-code scheme as SloStatus: "正常" gives "0", "暂停" gives "1" and "作废"
            // gives "2". Setting "0" and then reading returns "", since only labels are
            // recognised.
            get
            {
                if (finStatus == "正常")
                {
                    return "0";
                }
                else if (finStatus == "暂停")
                {
                    return "1";
                }
                else if (finStatus == "作废")
                {
                    return "2";
                }
                else
                {
                    return "";
                }
            }
            set
            {
                finStatus = value;

            }
        }

        /// <summary>
        /// 融资截止日期
        /// </summary>
        public int FinEndDate { get; set; }
        /// <summary>
        /// 融券比例
        /// </summary>
        public double SloRatio { get; set; }
        /// <summary>
        /// 融券标准比例
        /// </summary>
        public double SloStdRatio { get; set; }
        /// <summary>
        /// 融券截止日期
        /// </summary>
        public int SloEndDate { get; set; }

        private string sloStatus;
        /// <summary>
        /// 融券状态
        /// </summary>
        public string SloStatus
        {
            get
            {
                if (sloStatus == "正常")
                {
                    return "0";
                }
                else if (sloStatus == "暂停")
                {
                    return "1";
                }
                else if (sloStatus == "作废")
                {
                    return "2";
                }
                else
                {
                    return "";
                }
            }
            set
            {
                sloStatus = value;

            }
        }
        private string sloLackFlag;
        /// <summary>
        /// 融券品种标识
        /// </summary>
        public string SloLackFlag
        {
            // Maps "否" to "0" and "是" to "1". Any other stored text, null included, yields "", so
            // a reader cannot tell a missing flag from an unrecognised one.
            get
            {
                if (sloLackFlag == "否")
                {
                    return "0";
                }
                else if (sloLackFlag == "是")
                {
                    return "1";
                }
                else
                {
                    return "";
                }
            }
            set
            {
                sloLackFlag = value;
            }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        public int ModifyDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
