/*
 * Holds one product record as a bindable object. Each of the six backing fields sits behind a
 * property whose setter stores the value and then raises a change notification through the
 * ObservableObject base, so a bound view refreshes after every assignment. The class has no logic
 * beyond this store-and-notify pattern.
 */
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// F360604	产品出入委托产品信息 
    /// </summary>
    public class F360604_Info : ObservableObject
    {
        private string prodgroup_no;
        private string prodgroup_name;
        private string prod_account;
        /// <summary>
        /// Unlike the other fields, the branch code is an int, so an unset value reads as 0 rather
        /// than null.
        /// </summary>
        private int branch_no;
        private string prod_manager;
        private string product_name;

        /// <summary>
        /// 产品组编号
        /// </summary>
        public string ProdgroupNo
        {
            get
            {
                return this.prodgroup_no;
            }
            set
            {
                this.prodgroup_no = value;
                // The lambda names the property for the notification. The setter compares nothing
                // first, so assigning the same value again still raises an event.
                this.RaisePropertyChanged(() => this.ProdgroupNo);
            }
        }

        /// <summary>
        /// 产品组名称
        /// </summary>
        public string ProdgroupName
        {
            get
            {
                return this.prodgroup_name;
            }
            set
            {
                this.prodgroup_name = value;
                this.RaisePropertyChanged(() => this.ProdgroupName);
            }
        }

        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount
        {
            get
            {
                return this.prod_account;
            }
            set
            {
                this.prod_account = value;
                this.RaisePropertyChanged(() => this.ProdAccount);
            }
        }

        /// <summary>
        /// 营业部代码
        /// </summary>
        public int BranchNo
        {
            get
            {
                return this.branch_no;
            }
            set
            {
                this.branch_no = value;
                // Notification follows the store, so a listener that reads BranchNo in its handler
                // sees the new number.
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }

         /// <summary>
        /// 产品管理人
        /// </summary>
        public string ProdManager
        {
            get
            {
                return this.prod_manager;
            }
            set
            {
                this.prod_manager = value;
                this.RaisePropertyChanged(() => this.ProdManager);
            }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get
            {
                return this.product_name;
            }
            set
            {
                this.product_name = value;
                this.RaisePropertyChanged(() => this.ProductName);
            }
        }

        /// <summary>
        /// The parameterless constructor leaves every string null and BranchNo at 0 until the
        /// setters fill them.
        /// </summary>
        public F360604_Info()
        {
        }
    }
}
