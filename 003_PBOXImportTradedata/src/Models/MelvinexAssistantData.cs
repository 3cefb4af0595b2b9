/*
 * Holds one row of security reference data: identifiers, names and market, several share-capital
 * and issue amounts, a market value and a ratio. It also holds bond details such as issue and
 * maturity dates, credit rating and asset categories. Every property is a plain pass-through to
 * its backing field with no mapping, so market text is kept as given, unlike the translating
 * ExchangeType getter of AssureData.
 */
namespace PBOX.ImportTradedata.Models
{
    public class MelvinexAssistantData
    {
        /// <summary>
        /// Dates in this class are strings, not ints as in the other models, so no format is
        /// enforced and an unset date reads as null.
        /// </summary>
        private string initDate;
        /// <summary>
        /// 日期
        /// </summary>
        public string InitDate
        {
            get { return initDate; }
            set { initDate = value; }
        }

        private string stockCode;
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }

        private string stockName;
        /// <summary>
        /// 股票名称
        /// </summary>
        public string StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }

        private string exchangeType;
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchangeType; }
            set { exchangeType = value; }
        }
        private string stockBZ;
        /// <summary>
        /// 证券原简称
        /// </summary>
        public string StockBZ
        {
            get { return stockBZ; }
            set { stockBZ = value; }
        }

        /// <summary>
        /// TotalCapitalAmount and CapitalAmount are distinct doubles, and no relation between them
        /// is enforced.
        /// </summary>
        private double totalCapitalAmount;
        /// <summary>
        /// 总股本
        /// </summary>
        public double TotalCapitalAmount
        {
            get { return totalCapitalAmount; }
            set { totalCapitalAmount = value; }
        }

        private double capitalAmount;
        /// <summary>
        /// 股本
        /// </summary>
        public double CapitalAmount
        {
            get { return capitalAmount; }
            set { capitalAmount = value; }
        }

        private double circulateAmount;
        /// <summary>
        /// 流通股本（手动修正格式）
        /// </summary>
        public double CirculateAmount
        {
            get { return circulateAmount; }
            set { circulateAmount = value; }
        }

        private double issueAmountEx;
        /// <summary>
        /// 发行量
        /// </summary>
        public double IssueAmountEx
        {
            get { return issueAmountEx; }
            set { issueAmountEx = value; }
        }

        /// <summary>
        /// CirculateAmount and CirculateAmountEx are separate fields, and setting one never updates
        /// the other. A caller that needs both formats must assign both.
        /// </summary>
        private double circulateAmountEx;
        /// <summary>
        /// 流通股本（未修正格式）
        /// </summary>
        public double CirculateAmountEx
        {
            get { return circulateAmountEx; }
            set { circulateAmountEx = value; }
        }
        /// <summary>
        /// Unlike the other amounts, Me is an int, so it cannot hold fractional values and reads as
        /// 0 when unset.
        /// </summary>
        private int me;
        /// <summary>
        /// 市值
        /// </summary>
        public int Me
        {
            get { return me; }
            set { me = value; }
        }
        private double ratio;
        /// <summary>
        /// 比例
        /// </summary>
        public double Ratio
        {
            get { return ratio; }
            set { ratio = value; }
        }

        /// <summary>
        /// From here on, several properties use snake_case or mixed names such as issue_date and
        /// Rating_date. Any code or binding that refers to them by name has to match this exact
        /// spelling.
        /// </summary>
        private string issueDate;
        /// <summary>
        /// 发行日期
        /// </summary>
        public string issue_date
        {
            get { return issueDate; }
            set { issueDate = value; }
        }

        private string bondEndDate;
        /// <summary>
        /// 到期日期
        /// </summary>
        public string bond_end_date
        {
            get { return bondEndDate; }
            set { bondEndDate = value; }
        }

        private string bondCredit;
        /// <summary>
        /// 信用评级
        /// </summary>
        public string bond_credit
        {
            get { return bondCredit; }
            set { bondCredit = value; }
        }
        private string ratingDate;
        /// <summary>
        /// 评级日期，只有发行才有
        /// </summary>
        public string Rating_date
        {
            get { return ratingDate; }
            set { ratingDate = value; }
        }
        /// <summary>
        /// The asset category and its detail are independent strings; nothing here checks that the
        /// detail belongs to the category.
        /// </summary>
        private string ptassetType;
        /// <summary>
        /// 品种大类
        /// </summary>
        public string ptasset_type
        {
            get { return ptassetType; }
            set { ptassetType = value; }
        }

        private string ptassetTypeDetail;
        /// <summary>
        /// 品种细分类
        /// </summary>
        public string ptasset_type_detail
        {
            get { return ptassetTypeDetail; }
            set { ptassetTypeDetail = value; }
        }

        private string organCode;
        /// <summary>
        /// 发行人
        /// </summary>
        public string OrganCode
        {
            get { return organCode; }
            set { organCode = value; }
        }
    }
}
