/*
 * Represents one row of a stock holding grid: account, client, exchange, security identity,
 * status, share balances and prices. Each field is exposed as a property that raises a change
 * notification on every assignment, so a bound view refreshes. The row's checked flag comes from
 * CheckedModel, so a row can be selected alongside these fields. No property is derived from
 * another: asset value and the two balances are stored exactly as assigned.
 */
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Models;

namespace PBOX.ShareRiskMonitor.Core.Models.Stock
{
    public class StockHoldInfo : CheckedModel
    {

        /// <summary>
        /// Row number for display; it stays 0 until a caller assigns it, since nothing in this
        /// class numbers rows.
        /// </summary>
        private int number;

        /// <summary>
        /// 行号
        /// </summary>
        public int Number
        {
            get { return number; }
            set
            {
                number = value;
                // Notifies without comparing old and new values, so assigning the same number
                // again still fires a change event; every setter below behaves the same way.
                this.RaisePropertyChanged(() => this.Number);
            }
        }

        private string account;

        /// <summary>
        /// 资金账户
        /// </summary>
        public string Account
        {
            get { return account; }
            set
            {
                account = value;
                this.RaisePropertyChanged(() => this.Account);
            }
        }

        private string account_name;

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string AccountName
        {
            get { return account_name; }
            set
            {
                account_name = value;
                this.RaisePropertyChanged(() => this.AccountName);
            }
        }

        private string exchange_type;

        /// <summary>
        /// 交易所类型
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        private string stock_code;

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        private string stock_name;

        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                this.RaisePropertyChanged(() => this.StockName);
            }
        }

        /// <summary>
        /// Kept as a single char, so an unassigned status reads as '\0' rather than null, unlike
        /// the string fields above.
        /// </summary>
        private char stkcode_status;

        /// <summary>
        /// 证券状态
        /// </summary>
        public char StkcodeStatus
        {
            get { return stkcode_status; }
            set
            {
                stkcode_status = value;
                this.RaisePropertyChanged(() => this.StkcodeStatus);
            }
        }

        /// <summary>
        /// The available and current balances are separate stored values, and setting one never
        /// updates the other.
        /// </summary>
        private double enable_amount;

        /// <summary>
        /// 可用股份余额
        /// </summary>
        public double EnableAmount
        {
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                this.RaisePropertyChanged(() => this.EnableAmount);
            }
        }

        private double current_amount;

        /// <summary>
        /// 当前股份余额
        /// </summary>
        public double CurrentAmount
        {
            get { return current_amount; }
            set
            {
                current_amount = value;
                this.RaisePropertyChanged(() => this.CurrentAmount);
            }
        }

        private double cost_price;

        /// <summary>
        /// 成本价格
        /// </summary>
        public double CostPrice
        {
            get { return cost_price; }
            set
            {
                cost_price = value;
                this.RaisePropertyChanged(() => this.CostPrice);
            }
        }

        private double last_price;

        /// <summary>
        /// 最新价格
        /// </summary>
        public double LastPrice
        {
            get { return last_price; }
            set
            {
                last_price = value;
                this.RaisePropertyChanged(() => this.LastPrice);
            }
        }

        /// <summary>
        /// Stored as assigned and not recomputed from LastPrice or CurrentAmount, so a caller that
        /// changes either of those must set this too if it should follow.
        /// </summary>
        private double stock_asset;

        /// <summary>
        /// 证券总资产
        /// </summary>
        public double StockAsset
        {
            get { return stock_asset; }
            set
            {
                stock_asset = value;
                this.RaisePropertyChanged(() => this.StockAsset);
            }
        }
    }
}
