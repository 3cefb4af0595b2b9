/*
 * Holds the filter state for a dynamic risk monitor view: three list pairs (products, risk kinds
 * and risk levels), each pairing the available options with the user's chosen ones, plus a begin
 * and end date. Views bind to the list properties. Three read-only properties flatten each
 * selected list into a comma-separated string of its items' Value, for example selected values A
 * and B give "A,B", and no selection gives an empty string. The constructor creates every list
 * empty, so none is null until a caller assigns null through a setter.
 */
using System.Collections.ObjectModel;
using System.Linq;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Models.Product;
using HSUF.Framework.Models;

namespace PBOX.ShareRiskMonitor.Models.Condition
{
    /// <summary>
    /// 动态风险监控条件过滤模型
    /// </summary>
    public class MonitorFilterCondition:ObservableObject
    {
        #region Filed
        /// <summary>
        /// Each option list and its selected list are distinct collection instances, so adding to
        /// one never changes the other.
        /// </summary>
        private ObservableCollection<AcctInfo> productList;

        private ObservableCollection<AcctInfo> selectedProductList;
        private ObservableCollection<NameValue> ptShareRiskKindList;
        private ObservableCollection<NameValue> selectedPtShareRiskKindList;
        private ObservableCollection<NameValue> ptShareRiskLevelList;
        private ObservableCollection<NameValue> selectedPtShareRiskLevelList;

        /// <summary>
        /// Dates are plain ints whose format is set by whoever assigns them.
        /// </summary>
        private int beginDate;
        private int endDate;
        #endregion

        #region Constructor
        public MonitorFilterCondition()
        {
            productList = new ObservableCollection<AcctInfo>();
            selectedProductList = new ObservableCollection<AcctInfo>();
            ptShareRiskKindList = new ObservableCollection<NameValue>();
            selectedPtShareRiskKindList = new ObservableCollection<NameValue>();
            ptShareRiskLevelList = new ObservableCollection<NameValue>();
            selectedPtShareRiskLevelList = new ObservableCollection<NameValue>();
        }
        #endregion

        #region Property

        public ObservableCollection<AcctInfo> ProductList
        {
            get { return productList; }
            set
            {
                productList = value;
                this.RaisePropertyChanged(() => this.ProductList);
            }
        }
        public ObservableCollection<AcctInfo> SelectedProductList
        {
            get { return selectedProductList; }
            set
            {
                // Replacing the collection raises a change for this property only; the joined
                // product string picks up the new list on its next read.
                selectedProductList = value;
                this.RaisePropertyChanged(() => this.SelectedProductList);
            }
        }

        /// <summary>
        /// Computed on every read and raises no notification of its own, so a view bound to it
        /// refreshes only when something re-reads it after the selection changes.
        /// </summary>
        public string EnProdCode
        {
            get {
                // The null check is needed because the setter accepts null; a null list and an
                // empty list both yield string.Empty.
                if (SelectedProductList != null && SelectedProductList.Count > 0)
                {
                    return string.Join(",",SelectedProductList.Select(p=>p.Value));
                }
                
                return string.Empty;
            }
        }

        public ObservableCollection<NameValue> PtShareRiskKindList
        {
            get { return ptShareRiskKindList; }
            set
            {
                ptShareRiskKindList = value;
                this.RaisePropertyChanged(() => this.PtShareRiskKindList);
            }
        }
        public ObservableCollection<NameValue> SelectedPtShareRiskKindList
        {
            get { return selectedPtShareRiskKindList; }
            set
            {
                selectedPtShareRiskKindList = value;
                this.RaisePropertyChanged(() => this.SelectedPtShareRiskKindList);
            }
        }

        /// <summary>
        /// Applies the same joining rule as EnProdCode to the selected risk kinds, e.g. kinds with
        /// values 1 and 3 give "1,3".
        /// </summary>
        public string EnPtShareRiskKind
        {
            get
            {
                if (SelectedPtShareRiskKindList != null && SelectedPtShareRiskKindList.Count > 0)
                {
                    return string.Join(",", SelectedPtShareRiskKindList.Select(p => p.Value));
                }

                return string.Empty;
            }
        }


        public ObservableCollection<NameValue> PtShareRiskLevelList
        {
            get { return ptShareRiskLevelList; }
            set
            {
                ptShareRiskLevelList = value;
                this.RaisePropertyChanged(() => this.PtShareRiskLevelList);
            }
        }
        public ObservableCollection<NameValue> SelectedPtShareRiskLevelList
        {
            get { return selectedPtShareRiskLevelList; }
            set
            {
                selectedPtShareRiskLevelList = value;
                this.RaisePropertyChanged(() => this.SelectedPtShareRiskLevelList);
            }
        }
        /// <summary>
        /// Applies the same joining rule to the selected risk levels, and also raises no change
        /// notification.
        /// </summary>
        public string EnPtShareRiskLevel
        {
            get
            {
                if (SelectedPtShareRiskLevelList != null && SelectedPtShareRiskLevelList.Count > 0)
                {
                    return string.Join(",", SelectedPtShareRiskLevelList.Select(p => p.Value));
                }

                return string.Empty;
            }
        }



        public int BeginDate
        {
            get { return this.beginDate; }
            set
            {
                this.beginDate = value;
                // BeginDate and EndDate are stored independently; setting one does not adjust or
                // check the other.
                this.RaisePropertyChanged(() => this.BeginDate);
            }
        }

        public int EndDate
        {
            get { return this.endDate; }
            set
            {
                this.endDate = value;
                this.RaisePropertyChanged(() => this.EndDate);
            }
        }
        #endregion
    }
}
