/*
 * Wraps one string, TradeAccount, whose setter stores it and then calls RaisePropertyChanged, even
 * when the value is unchanged.
 */
using System;
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
    public class F360217_Info : ObservableObject
    {
        private String trade_account;
        public String TradeAccount
        {
            get { return trade_account; }
            set
            {
                trade_account = value;
                this.RaisePropertyChanged(() => this.TradeAccount);
            }
        }
    }
}
