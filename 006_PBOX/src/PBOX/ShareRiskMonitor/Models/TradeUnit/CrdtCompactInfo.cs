/*
 * Holds one credit contract row as a bindable object. Its identifying fields are account,
 * security, market, currency, contract type and source, followed by opening, paid-back, payable,
 * frozen and interest figures for the contract. Every figure is stored exactly as assigned. The
 * class derives no totals or balances from the others, so any relation between opening, repaid and
 * outstanding amounts is kept by the code that fills it. Notifications use the expression form,
 * which names the property in code, so renaming a property keeps its notification in step.
 */
using HSUCF.WPF.Core;

namespace PBOX.ShareRiskMonitor.Models.TradeUnit
{
    /// <summary>
    /// 融券合同表
    /// </summary>
    public class CrdtCompactInfo : ObservableObject
    {
        /// <summary>
        /// Display row number; it stays 0 until assigned.
        /// </summary>
        private int number;

        /// <summary>
        /// 序号
        /// </summary>
        public int Number
        {
            get { return number; }
            set
            {
                number = value;
                RaisePropertyChanged(() => Number);
            }
        }

        private string account;
        /// <summary>
        /// 交易单元
        /// </summary>
        public string Account
        {
            get { return account; }
            set
            {
                account = value;
                RaisePropertyChanged(() => Account);
            }
        }

        private string accountName;

        /// <summary>
        /// 交易单元名称
        /// </summary>
        public string AccountName
        {
            get { return accountName; }
            set
            {
                accountName = value;
                RaisePropertyChanged(() => AccountName);
            }
        }

        /// <summary>
        /// Unlike SecuPosistionInfo, this class builds no combined key. Code that matches a
        /// contract to a position row must compare StockCode, ExchangeType and the account fields
        /// itself.
        /// </summary>
        private string stockCode;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stockCode; }
            set
            {
                stockCode = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private string exchangeType;

        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchangeType; }
            set
            {
                exchangeType = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string stockName;

        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return stockName; }
            set
            {
                stockName = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        private double assetPrice;

        /// <summary>
        /// 证券价格
        /// </summary>
        public double AssetPrice
        {
            get { return assetPrice; }
            set
            {
                assetPrice = value;
            }
        }

        private char stkcodeStatus;

        /// <summary>
        /// 证券状态
        /// </summary>
        public char StkcodeStatus
        {
            get { return stkcodeStatus; }
            set
            {
                stkcodeStatus = value;
            }
        }

        /// <summary>
        /// Currency code is kept as a string exactly as given; no currency conversion happens in
        /// this class.
        /// </summary>
        private string moneyType;

        /// <summary>
        /// 币种代码
        /// </summary>
        public string MoneyType
        {
            get { return moneyType; }
            set
            {
                moneyType = value;
                RaisePropertyChanged(() => MoneyType);
            }
        }

        /// <summary>
        /// CompactType and CompactSource are single-character codes. An unset value is '\0', and
        /// this class does not check them against any list of allowed codes.
        /// </summary>
        private char compactType;

        /// <summary>
        /// 合约类型
        /// </summary>
        public char CompactType
        {
            get { return compactType; }
            set
            {
                compactType = value;
                RaisePropertyChanged(() => CompactType);
            }
        }

        private char compactSource;

        /// <summary>
        /// 合约来源
        /// </summary>
        public char CompactSource
        {
            get { return compactSource; }
            set
            {
                compactSource = value;
                RaisePropertyChanged(() => CompactSource);
            }
        }

        /// <summary>
        /// The coefficient is stored as given; nothing here multiplies it into AssetPrice or any
        /// other figure.
        /// </summary>
        private double crdtRatio;

        /// <summary>
        /// 市场估价系数
        /// </summary>
        public double CrdtRatio
        {
            get { return crdtRatio; }
            set
            {
                crdtRatio = value;
                RaisePropertyChanged(() => CrdtRatio);
            }
        }

        /// <summary>
        /// The opening balance, amount and fare are independent fields. Setting one does not update
        /// the payable or paid-back fields below.
        /// </summary>
        private double beginCompactBalance;

        /// <summary>
        /// 期初负债金额
        /// </summary>
        public double BeginCompactBalance
        {
            get { return beginCompactBalance; }
            set
            {
                beginCompactBalance = value;
                RaisePropertyChanged(() => BeginCompactBalance);
            }
        }

        private double beginCompactAmount;

        /// <summary>
        /// 期初负债数量
        /// </summary>
        public double BeginCompactAmount
        {
            get { return beginCompactAmount; }
            set
            {
                beginCompactAmount = value;
                RaisePropertyChanged(() => BeginCompactAmount);
            }
        }

        private double beginCompactFare;

        /// <summary>
        /// 期初负债费用
        /// </summary>
        public double BeginCompactFare
        {
            get { return beginCompactFare; }
            set
            {
                beginCompactFare = value;
                RaisePropertyChanged(() => BeginCompactFare);
            }
        }

        /// <summary>
        /// Payable balance and amount are stored apart from the paid-back values. No rule here ties
        /// payable to opening minus repaid, so both sets should come from the same snapshot to stay
        /// consistent.
        /// </summary>
        private double realOccupedBalance;

        /// <summary>
        /// 应付金额
        /// </summary>
        public double RealOccupedBalance
        {
            get { return realOccupedBalance; }
            set
            {
                realOccupedBalance = value;
                RaisePropertyChanged(() => RealOccupedBalance);
            }
        }

        private double realOccupedAmount;

        /// <summary>
        /// 应付数量
        /// </summary>
        public double RealOccupedAmount
        {
            get { return realOccupedAmount; }
            set
            {
                realOccupedAmount = value;
                RaisePropertyChanged(() => RealOccupedAmount);
            }
        }

        /// <summary>
        /// Each paid-back setter replaces the stored value rather than adding to it. A caller
        /// passing a per-event increment instead of a running total would overwrite the earlier
        /// amount.
        /// </summary>
        private double realCompactBalance;

        /// <summary>
        /// 实际已还金额
        /// </summary>
        public double RealCompactBalance
        {
            get { return realCompactBalance; }
            set
            {
                realCompactBalance = value;
                RaisePropertyChanged(() => RealCompactBalance);
            }
        }

        private double realCompactAmount;

        /// <summary>
        /// 实际已还数量
        /// </summary>
        public double RealCompactAmount
        {
            get { return realCompactAmount; }
            set
            {
                realCompactAmount = value;
                RaisePropertyChanged(() => RealCompactAmount);
            }
        }

        private double realCompactFare;

        /// <summary>
        /// 实际已还费用
        /// </summary>
        public double RealCompactFare
        {
            get { return realCompactFare; }
            set
            {
                realCompactFare = value;
                RaisePropertyChanged(() => RealCompactFare);
            }
        }

        private double realCompactInterest;

        /// <summary>
        /// 实际已还利息
        /// </summary>
        public double RealCompactInterest
        {
            get { return realCompactInterest; }
            set
            {
                realCompactInterest = value;
                RaisePropertyChanged(() => RealCompactInterest);
            }
        }

        /// <summary>
        /// Securities-lending quantities are held as double like the other amounts, so fractional
        /// counts are kept without rounding.
        /// </summary>
        private double sloUncomeAmount;

        /// <summary>
        /// 应付未结数量(卖券兑付)
        /// </summary>
        public double SloUncomeAmount
        {
            get { return sloUncomeAmount; }
            set
            {
                sloUncomeAmount = value;
                RaisePropertyChanged(() => SloUncomeAmount);
            }
        }

        private double sloSellAmount;

        /// <summary>
        /// 已融券卖出数量
        /// </summary>
        public double SloSellAmount
        {
            get { return sloSellAmount; }
            set
            {
                sloSellAmount = value;
                RaisePropertyChanged(() => SloSellAmount);
            }
        }

        private double sloTotalusedBailAmount;

        /// <summary>
        /// 融券卖出冻结数量
        /// </summary>
        public double SloTotalusedBailAmount
        {
            get { return sloTotalusedBailAmount; }
            set
            {
                sloTotalusedBailAmount = value;
                RaisePropertyChanged(() => SloTotalusedBailAmount);
            }
        }

        private double finTotalusedBailBalance;

        /// <summary>
        /// 融资冻结金额
        /// </summary>
        public double FinTotalusedBailBalance
        {
            get { return finTotalusedBailBalance; }
            set
            {
                finTotalusedBailBalance = value;
                RaisePropertyChanged(() => FinTotalusedBailBalance);
            }
        }

        /// <summary>
        /// Stored as a plain int with no date parsing or validation; it stays 0 until set.
        /// </summary>
        private int checkDate;

        /// <summary>
        /// 检查日期
        /// </summary>
        public int CheckDate
        {
            get { return checkDate; }
            set
            {
                checkDate = value;
                RaisePropertyChanged(() => CheckDate);
            }
        }

        /// <summary>
        /// Accumulated interest is independent of RealCompactInterest; neither is computed from the
        /// other here.
        /// </summary>
        private double sumCompactInterest;

        /// <summary>
        /// 累计利息
        /// </summary>
        public double SumCompactInterest
        {
            get { return sumCompactInterest; }
            set
            {
                sumCompactInterest = value;
                RaisePropertyChanged(() => SumCompactInterest);
            }
        }
    }
}
