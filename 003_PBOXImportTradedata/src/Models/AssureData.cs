/*
 * Holds one row of pledge-financing reference data for a security. Ratios, share-capital figures,
 * a fair price and dates are stored and returned unchanged. The exchange, fair-price flag and
 * status properties work differently: they keep the text they were given and turn it into short
 * code strings each time they are read. Because of that split, what a caller writes to those three
 * properties is not what it reads back, so copying one object into another through these
 * properties loses the original text.
 */
namespace PBOX.ImportTradedata.Models
{
    public class AssureData
    {
        /// <summary>
        /// Keeps the raw market text exactly as assigned; only the getter below maps it.
        /// </summary>
        private string exchangetType;
        public string ExchangeType
        {
            get
            {
                // The comparison is exact and case-sensitive: "上海" reads as "1" and "深圳" as "2".
                // Null, text already in code form such as "1", and any other spelling (extra
                // spaces included) all read as an empty string.
                if (exchangetType == "上海")
                {
                    return "1";
                }
                else if (exchangetType == "深圳")
                {
                    return "2";
                }
                return "";
            }
            set
            {
                exchangetType = value;
            }
        }

        private string stockCode;
        /// <summary>
        /// 标的证券代码
        /// </summary>
        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }

        /// <summary>
        /// Doubles default to 0, so a ratio that was never set can't be told apart from a real
        /// zero.
        /// </summary>
        private double assureRatio;
        /// <summary>
        /// 质押回购交易融资比例
        /// </summary>
        public double AssureRatio
        {
            get { return assureRatio; }
            set { assureRatio = value; }
        }

        private double assureStdRatio;
        /// <summary>
        /// 标准券折算比例
        /// </summary>
        public double AssureStdRatio
        {
            get { return assureStdRatio; }
            set { assureStdRatio = value; }
        }

        private double circulateAmount;
        /// <summary>
        /// 非限售流通股本
        /// </summary>
        public double CirculateAmount
        {
            get { return circulateAmount; }
            set { circulateAmount = value; }
        }

        private double captialAmount;
        /// <summary>
        /// 总股本
        /// </summary>
        public double CaptialAmount
        {
            get { return captialAmount; }
            set { captialAmount = value; }
        }

        private double upperAssureHoldAmount;
        /// <summary>
        /// 持股比例上限
        /// </summary>
        public double UpperAssureHoldAmount
        {
            get { return upperAssureHoldAmount; }
            set { upperAssureHoldAmount = value; }
        }
        private double fairPrice;
        /// <summary>
        /// 公允价格
        /// </summary>
        public double FairPrice
        {
            get { return fairPrice; }
            set { fairPrice = value; }
        }

        private string fairPriceFlag;
        /// <summary>
        /// 公允价格标志
        /// </summary>
        public string FairPriceFlag
        {
            get
            {
                // Same mapping pattern: "不启用" gives "0" and "启用" gives "1". Anything else, null
                // included, gives an empty string.
                if (fairPriceFlag == "不启用")
                {
                    return "0";
                }
                else if (fairPriceFlag == "启用")
                {
                    return "1";
                }
                return "";
            }
            set { fairPriceFlag = value; }
        }

        private double fairRatio;
        /// <summary>
        /// 公允价格比例
        /// </summary>
        public double FairRatio
        {
            get { return fairRatio; }
            set { fairRatio = value; }
        }
        /// <summary>
        /// Dates here are ints, so an unset date reads as 0 rather than null.
        /// </summary>
        private int endDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public int EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        private string assureStatus;
        /// <summary>
        /// 档案暂停标志
        /// </summary>
        public string AssureStatus
        {
            get
            {
                // Three-way mapping: "正常" to "0", "暂停" to "1", "作废" to "2". Unmatched or null text
                // yields an empty string rather than an error.
                if (assureStatus == "正常")
                {
                    return "0";
                }
                else if (assureStatus == "暂停")
                {
                    return "1";
                }
                else if (assureStatus == "作废")
                {
                    return "2";
                }
                return "";
            }
            set
            {
                assureStatus = value;
            }
        }

        private int modifyDate;
        /// <summary>
        /// 修改日期
        /// </summary>
        public int ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
