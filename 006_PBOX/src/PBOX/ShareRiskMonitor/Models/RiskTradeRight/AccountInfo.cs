/*
 * Bindable models for a trading account and for an account level. Each setter stores its value and
 * raises PropertyChanged with the property's name as a string literal, so every literal must match
 * its property name exactly.
 */
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Types;

namespace PBOX.ShareRiskMonitor.Models.RiskTradeRight
{
    public class AccountInfo : ObservableObject
    {
        private string account_no;
        private string account_name;
        private int branch_no;

        public string AccountNo
        {
            get { return account_no; }
            set { account_no = value; RaisePropertyChanged("AccountNo"); }
        }

        public string AccountName
        {
            get { return account_name; }
            set { account_name = value; RaisePropertyChanged("AccountName"); }
        }

        /// <summary>
        /// An int, so it reads 0 until it is set.
        /// </summary>
        public int BranchNo
        {
            get { return branch_no; }
            set { branch_no = value; RaisePropertyChanged("BranchNo"); }
        }
    }

    /// <summary>
    /// Pairs an AccountLevelType value with its display name. The two are set independently, so
    /// nothing here keeps the name in step with the level.
    /// </summary>
    public class AccountLevelInfo : ObservableObject
    {
        private AccountLevelType account_level;
        private string account_level_name;

        public AccountLevelType AccountLevel
        {
            get { return account_level; }
            set { account_level = value; RaisePropertyChanged("AccountLevel"); }
        }

        public string AccountLevelName
        {
            get { return account_level_name; }
            set { account_level_name = value; RaisePropertyChanged("AccountLevelName"); }
        }
    }
}
