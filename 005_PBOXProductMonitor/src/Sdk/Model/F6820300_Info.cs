namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// Plain futures position record with no change notifications. A view bound to it will not see
    /// later assignments.
    /// </summary>
    public class F6820300_Info
    {
        private string melvinex_code;
        /// <summary>
        /// 期货代码
        /// </summary>
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set { melvinex_code = value; }
        }
        private string melvinex_name;

        public string MelvinexName
        {
            get { return melvinex_name; }
            set { melvinex_name = value; }
        }
        /// <summary>
        /// HoldAmount, OldCurrentAmount and TodayCurrentAmount are separate fields. Nothing here
        /// keeps HoldAmount equal to the sum of the other two, so a caller that needs that rule
        /// must check it.
        /// </summary>
        private double hold_amount;
        /// <summary>
        /// 持仓数量
        /// </summary>
        public double HoldAmount
        {
            get { return hold_amount; }
            set { hold_amount = value; }
        }
        private char entrust_bs;
        /// <summary>
        /// 交易方向
        /// </summary>
        public char EntrustBs
        {
            get { return entrust_bs; }
            set { entrust_bs = value; }
        }
        private double old_current_amount;
        /// <summary>
        /// 昨日持仓量
        /// </summary>
        public double OldCurrentAmount
        {
            get { return old_current_amount; }
            set { old_current_amount = value; }
        }
        private double today_current_amount;
        /// <summary>
        /// 今日持仓量
        /// </summary>
        public double TodayCurrentAmount
        {
            get { return today_current_amount; }
            set { today_current_amount = value; }
        }
        private double hold_margin;
        /// <summary>
        /// 保证金
        /// </summary>
        public double HoldMargin
        {
            get { return hold_margin; }
            set { hold_margin = value; }
        }
        private char hedge_type;
        /// <summary>
        /// 期货类型
        /// </summary>
        public char HedgeType
        {
            get { return hedge_type; }
            set { hedge_type = value; }
        }
        private string exchange_type;
        /// <summary>
        /// 交易市场 OF F SF HD
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; }
        }
        /// <summary>
        /// Both MelvinexAsset and AssetBalance hold equity figures. MelvinexHoldDetailInfo has only
        /// AssetBalance, so a name-based copy into it carries AssetBalance and drops MelvinexAsset.
        /// </summary>
        private double melvinex_asset;
        /// <summary>
        /// 持仓权益
        /// </summary>
        public double MelvinexAsset
        {
            get { return melvinex_asset; }
            set { melvinex_asset = value; }
        }
        /// <summary>
        /// Defaults to 0 when not supplied, so a zero balance cannot be told apart from a missing
        /// one.
        /// </summary>
        private double asset_balance;
        /// <summary>
        /// 期货权益
        /// </summary>
        public double AssetBalance
        {
            get { return asset_balance; }
            set { asset_balance = value; }
        }
    }
}
