/*
 * Carries one stock-holding row as plain get/set properties: six strings, two char flags and eight
 * double amounts. Unlike F6820203_Info it has no base class and no notification, so a WPF binding
 * reads each value once and won't see later assignments.
 */
namespace PBOX.ProductMonitor.Sdk.Model
{
    public class F6820202_Info
    {
        /// <summary>
        /// Reference fields start as null, so a string property that is never assigned returns
        /// null.
        /// </summary>
        private string _tradeUnit;
        private string _ptinvestAccount;
        private string _clientName;
        private string _stockCode;
        private string _exchangeType;
        private string _stockName;
        /// <summary>
        /// Char flags left unassigned read as '\0', which a caller cannot tell apart from a
        /// deliberately stored zero character.
        /// </summary>
        private char _stkcodeStatus;
        /// <summary>
        /// One declaration covers all eight amounts; each starts at 0, so a holding with no amount
        /// set looks the same as one whose amount is truly zero.
        /// </summary>
        private double _currentAmount,
                       _enableAmount,
                       _costPrice,
                       _lastPrice,
                       _assetPrice,
                       _stockAsset,
                       _profitBalance,
                       _dropIncomeFloat;
        private char _accountType;
        public string TradeUnit
        {
            get { return _tradeUnit; }
            set { _tradeUnit = value; }
        }
        public string PtinvestAccount
        {
            get { return _ptinvestAccount; }
            set { _ptinvestAccount = value; }
        }
        public string ClientName
        {
            get { return _clientName; }
            set { _clientName = value; }
        }
        public string StockCode
        {
            get { return _stockCode; }
            set { _stockCode = value; }
        }
        public string ExchangeType
        {
            get { return _exchangeType; }
            set { _exchangeType = value; }
        }
        public string StockName
        {
            get { return _stockName; }
            set { _stockName = value; }
        }
        /// <summary>
        /// Spelled StkcodeStatus here but StkCodeStatus in F6820203_Info, so a case-sensitive copy
        /// by property name would not carry this flag between them.
        /// </summary>
        public char StkcodeStatus
        {
            get { return _stkcodeStatus; }
            set { _stkcodeStatus = value; }
        }
        public double CurrentAmount
        {
            get { return _currentAmount; }
            set { _currentAmount = value; }
        }
        public double EnableAmount
        {
            get { return _enableAmount; }
            set { _enableAmount = value; }
        }
        public double CostPrice
        {
            get { return _costPrice; }
            set { _costPrice = value; }
        }
        public double LastPrice
        {
            get { return _lastPrice; }
            set { _lastPrice = value; }
        }
        public double AssetPrice
        {
            get { return _assetPrice; }
            set { _assetPrice = value; }
        }
        public double StockAsset
        {
            get { return _stockAsset; }
            set { _stockAsset = value; }
        }
        public double ProfitBalance
        {
            get { return _profitBalance; }
            set { _profitBalance = value; }
        }
        public double DropIncomeFloat
        {
            get { return _dropIncomeFloat; }
            set { _dropIncomeFloat = value; }
        }
        public char AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
    }
}
