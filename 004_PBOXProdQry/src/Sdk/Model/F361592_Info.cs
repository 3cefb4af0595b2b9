/*
 * Holds one holding record for a product as bindable properties, using the same pattern as the
 * trade record model: each setter writes its private field and then raises a change notification
 * naming the property, and each getter returns the field as stored. The class does no arithmetic,
 * so ratios, costs, profits and averages arrive already computed and are not checked against each
 * other. Every property except PositionStr carries a LabelItem caption in Chinese. The numeric
 * ones add a DecimalDigits count of 2 for quantities and money, 3 for prices and holding cost, and
 * 4 for percentage ratios.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    public class F361592_Info : ObservableObject
    {
        /// <summary>
        /// Fields default to 0 or null until set. Since no setter compares the old and new values,
        /// assigning the same number again still raises a notification.
        /// </summary>
        private int init_date;
        private string stock_code;
        private string stock_name;
        /// <summary>
        /// exchange_type backs ExchangeTypeR and cost_price backs CostPriceS, so field and property
        /// names do not match, and notifications use the property names.
        /// </summary>
        private string exchange_type;
        private string prod_code;
        private string product_name;
        private double begin_amount;
        /// <summary>
        /// Fields ending in _r back properties ending in R, while av_sell_price backs AvSellPrice
        /// with no suffix on either, unlike its buy-side counterpart AvBuyPriceR.
        /// </summary>
        private double current_amount_r;
        private double occur_amount_r;
        private double enable_amount;
        private double market_profit_float;
        private double last_price;
        private double cost_price;
        private double cost_balance;
        private double cost_balance_ratio;
        private double market_value_r;
        private double market_value_ratio;
        private double sum_income_r;
        private double real_buy_amount_r;
        private double av_buy_price_r;
        private double real_sell_amount_r;
        private double av_sell_price;
        private double circulate_amount_ratio;
        private double capital_amount_ratio;
        private double scale_amount_ratio;
        private string ptasset_type;
        private string ptasset_type_detail;
        private string position_str;

        [LabelItem("交易日期：")]
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => InitDate);
            }
        }

        [LabelItem("证券代码：")]
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        [LabelItem("证券名称：")]
        public string StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        [LabelItem("市场类别：")]
        public string ExchangeTypeR
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeTypeR);
            }
        }

        [LabelItem("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set
            {
                prod_code = value;
                RaisePropertyChanged(() => ProdCode);
            }
        }

        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                RaisePropertyChanged(() => ProductName);
            }
        }

        /// <summary>
        /// BeginAmount (opening quantity), CurrentAmountR (holding), OccurAmountR (change today)
        /// and EnableAmount (available) are stored independently. For example, a record with an
        /// opening of 1000 and a change of 200 can carry a holding of 1500 without any error here.
        /// </summary>
        [LabelItem("期初数量：", DecimalDigits = 2)]
        public double BeginAmount
        {
            get { return begin_amount; }
            set
            {
                begin_amount = value;
                RaisePropertyChanged(() => BeginAmount);
            }
        }

        [LabelItem("持仓数量：", DecimalDigits = 2)]
        public double CurrentAmountR
        {
            get { return current_amount_r; }
            set
            {
                current_amount_r = value;
                // The lambda names CurrentAmountR, matching the property, which keeps bound views
                // in step with this field. A copied setter whose lambda is left unchanged would
                // notify the wrong property.
                RaisePropertyChanged(() => CurrentAmountR);
            }
        }

        [LabelItem("当日变动数量：", DecimalDigits = 2)]
        public double OccurAmountR
        {
            get { return occur_amount_r; }
            set
            {
                occur_amount_r = value;
                RaisePropertyChanged(() => OccurAmountR);
            }
        }

        [LabelItem("可用数量：", DecimalDigits = 2)]
        public double EnableAmount
        {
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                RaisePropertyChanged(() => EnableAmount);
            }
        }

        [LabelItem("浮动盈亏：", DecimalDigits = 2)]
        public double MarketProfitFloat
        {
            get { return market_profit_float; }
            set
            {
                market_profit_float = value;
                RaisePropertyChanged(() => MarketProfitFloat);
            }
        }

        [LabelItem("最新价：", DecimalDigits = 3)]
        public double LastPrice
        {
            get { return last_price; }
            set
            {
                last_price = value;
                RaisePropertyChanged(() => LastPrice);
            }
        }

        /// <summary>
        /// The caption 成本价(摊薄成本价) means diluted cost price. The value is stored as set and is not
        /// derived here from CostBalance and CurrentAmountR.
        /// </summary>
        [LabelItem("成本价(摊薄成本价)：", DecimalDigits = 3)]
        public double CostPriceS
        {
            get { return cost_price; }
            set
            {
                cost_price = value;
                RaisePropertyChanged(() => CostPriceS);
            }
        }

        [LabelItem("持仓成本：", DecimalDigits = 3)]
        public double CostBalance
        {
            get { return cost_balance; }
            set
            {
                cost_balance = value;
                RaisePropertyChanged(() => CostBalance);
            }
        }

        /// <summary>
        /// The captions mark these ratios as percentages, so if the values follow the captions, a
        /// holding cost of one eighth of net assets reads as 12.5, and the four DecimalDigits apply
        /// to that percent figure.
        /// </summary>
        [LabelItem("持仓成本/产品净资产（%）：", DecimalDigits = 4)]
        public double CostBalanceRatio
        {
            get { return cost_balance_ratio; }
            set
            {
                cost_balance_ratio = value;
                RaisePropertyChanged(() => CostBalanceRatio);
            }
        }

        [LabelItem("持仓市值：", DecimalDigits = 2)]
        public double MarketValueR
        {
            get { return market_value_r; }
            set
            {
                market_value_r = value;
                RaisePropertyChanged(() => MarketValueR);
            }
        }

        [LabelItem("持仓市值/产品净资产（%）：", DecimalDigits = 4)]
        public double MarketValueRatio
        {
            get { return market_value_ratio; }
            set
            {
                market_value_ratio = value;
                RaisePropertyChanged(() => MarketValueRatio);
            }
        }

        /// <summary>
        /// SumIncomeR (已实现盈亏, realized profit) and MarketProfitFloat (浮动盈亏, floating profit) are
        /// separate inputs, and neither is computed from the other here.
        /// </summary>
        [LabelItem("已实现盈亏：", DecimalDigits = 2)]
        public double SumIncomeR
        {
            get { return sum_income_r; }
            set
            {
                sum_income_r = value;
                RaisePropertyChanged(() => SumIncomeR);
            }
        }

        /// <summary>
        /// Today's buy and sell quantities pair with the averages AvBuyPriceR and AvSellPrice, but
        /// nothing ties them together, so a zero quantity with a non-zero average is stored as
        /// given.
        /// </summary>
        [LabelItem("当日买入数量：", DecimalDigits = 2)]
        public double RealBuyAmountR
        {
            get { return real_buy_amount_r; }
            set
            {
                real_buy_amount_r = value;
                RaisePropertyChanged(() => RealBuyAmountR);
            }
        }

        [LabelItem("当日买入均价：", DecimalDigits = 3)]
        public double AvBuyPriceR
        {
            get { return av_buy_price_r; }
            set
            {
                av_buy_price_r = value;
                RaisePropertyChanged(() => AvBuyPriceR);
            }
        }

        [LabelItem("当日卖出数量：", DecimalDigits = 2)]
        public double RealSellAmountR
        {
            get { return real_sell_amount_r; }
            set
            {
                real_sell_amount_r = value;
                RaisePropertyChanged(() => RealSellAmountR);
            }
        }

        [LabelItem("当日卖出均价：", DecimalDigits = 3)]
        public double AvSellPrice
        {
            get { return av_sell_price; }
            set
            {
                av_sell_price = value;
                RaisePropertyChanged(() => AvSellPrice);
            }
        }

        /// <summary>
        /// Per their captions, the three share ratios compare the holding with circulating shares,
        /// total share capital and scale. They are independent values with no shared denominator in
        /// this class.
        /// </summary>
        [LabelItem("持仓/流通股本比例（%）：", DecimalDigits = 4)]
        public double CirculateAmountRatio
        {
            get { return circulate_amount_ratio; }
            set
            {
                circulate_amount_ratio = value;
                RaisePropertyChanged(() => CirculateAmountRatio);
            }
        }

        [LabelItem("持仓/总股本比例（%）：", DecimalDigits = 4)]
        public double CapitalAmountRatio
        {
            get { return capital_amount_ratio; }
            set
            {
                capital_amount_ratio = value;
                RaisePropertyChanged(() => CapitalAmountRatio);
            }
        }

        [LabelItem("持仓/规模比例（%）：", DecimalDigits = 4)]
        public double ScaleAmountRatio
        {
            get { return scale_amount_ratio; }
            set
            {
                scale_amount_ratio = value;
                RaisePropertyChanged(() => ScaleAmountRatio);
            }
        }

        /// <summary>
        /// PtassetType and PtassetTypeDetail are free strings, and no check links the sub-type to
        /// its type.
        /// </summary>
        [LabelItem("资产类别：")]
        public string PtassetType
        {
            get { return ptasset_type; }
            set
            {
                ptasset_type = value;
                RaisePropertyChanged(() => PtassetType);
            }
        }

        [LabelItem("资产子类：")]
        public string PtassetTypeDetail
        {
            get { return ptasset_type_detail; }
            set
            {
                ptasset_type_detail = value;
                RaisePropertyChanged(() => PtassetTypeDetail);
            }
        }

        /// <summary>
        /// PositionStr is stored and notified like the rest and is never read or parsed within the
        /// class.
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => PositionStr);
            }
        }
    }
}
