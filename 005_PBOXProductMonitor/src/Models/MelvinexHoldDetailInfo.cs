using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Models
{
    /// <summary>
    /// Bindable copy of a futures position for the screen, with the same field names as
    /// F6820300_Info except that MelvinexAsset is absent. Every setter raises PropertyChanged, even
    /// when the value is unchanged.
    /// </summary>
    public class MelvinexHoldDetailInfo : ObservableObject
    {
        private string melvinex_code;
        /// <summary>
        /// 期货代码
        /// </summary>
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set
            {
                // The field is assigned before the event is raised, so handlers that read MelvinexCode
                // see the new value. Reversing these two lines would give them the old value.
                melvinex_code = value;
                RaisePropertyChanged(() => MelvinexCode);
            }
        }
        private string melvinex_name;
        /// <summary>
        /// 期货名称
        /// </summary>
        public string MelvinexName
        {
            get { return melvinex_name; }
            set
            {
                melvinex_name = value;
                RaisePropertyChanged(() => MelvinexName);
            }
        }
        /// <summary>
        /// HoldAmount is not derived from OldCurrentAmount and TodayCurrentAmount. Each of the
        /// three updates only when it is set.
        /// </summary>
        private double hold_amount;
        /// <summary>
        /// 持仓数量
        /// </summary>
        public double HoldAmount
        {
            get { return hold_amount; }
            set
            {
                hold_amount = value;
                RaisePropertyChanged(() => HoldAmount);
            }
        }
        /// <summary>
        /// Char codes such as EntrustBs and HedgeType are shown exactly as received and default to
        /// '\0' when unset.
        /// </summary>
        private char entrust_bs;
        /// <summary>
        /// 交易方向
        /// </summary>
        public char EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }
        private double old_current_amount;
        /// <summary>
        /// 昨日持仓量
        /// </summary>
        public double OldCurrentAmount
        {
            get { return old_current_amount; }
            set
            {
                old_current_amount = value;
                RaisePropertyChanged(() => OldCurrentAmount);
            }
        }
        private double today_current_amount;
        /// <summary>
        /// 今日持仓量
        /// </summary>
        public double TodayCurrentAmount
        {
            get { return today_current_amount; }
            set
            {
                today_current_amount = value;
                RaisePropertyChanged(() => TodayCurrentAmount);
            }
        }
        private double hold_margin;
        /// <summary>
        /// 保证金
        /// </summary>
        public double HoldMargin
        {
            get { return hold_margin; }
            set
            {
                hold_margin = value;
                RaisePropertyChanged(() => HoldMargin);
            }
        }
        private char hedge_type;
        /// <summary>
        /// 期货类型
        /// </summary>
        public char HedgeType
        {
            get { return hedge_type; }
            set
            {
                hedge_type = value;
                RaisePropertyChanged(() => HedgeType);
            }
        }
        private string exchange_type;
        /// <summary>
        /// 交易市场 OF F SF HD
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        /// <summary>
        /// The summary reads 持仓权益, the label F6820300_Info gives to MelvinexAsset. Even so, a copy by
        /// name fills this property from F6820300_Info.AssetBalance.
        /// </summary>
        private double asset_balance;
        /// <summary>
        /// 持仓权益
        /// </summary>
        public double AssetBalance
        {
            get { return asset_balance; }
            set
            {
                asset_balance = value;
                // The event name is taken from the lambda, so it must name this property. Naming
                // another property would refresh the wrong binding.
                RaisePropertyChanged(() => AssetBalance);
            }
        }
    }
}
