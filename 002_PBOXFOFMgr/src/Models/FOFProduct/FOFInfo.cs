using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using PBOX.FOFMgr.Core.Models;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using AutoMapper;

namespace PBOX.FOFMgr.Models.FOFProduct
{
    /// <summary>
    /// Setters notify unconditionally, even when the value is unchanged.
    /// </summary>
    public class FOFInfo : ProductInfoBase, IModel, IExpandModel,ICheckedModel
    {
        private string _fofName;
        public string FOFName
        {
            get { return _fofName; }
            set
            {
                _fofName = value;
                this.RaisePropertyChanged(() => this.FOFName);
            }
        }

        private string _fofCode;
        public string FOFCode
        {
            get { return _fofCode; }
            set
            {
                _fofCode = value;
                this.RaisePropertyChanged(() => this.FOFCode);
            }
        }

        private ObservableCollection<SubFundInfo> _subFundItems;
        public ObservableCollection<SubFundInfo> SubFundItems
        {
            get { return _subFundItems; }
            set
            {
                _subFundItems = value;
                this.RaisePropertyChanged(() => this.SubFundItems);
                // ProductCount and HsExpanderVisibility are computed from SubFundItems, so they must
                // be re-raised whenever the collection is replaced; changes inside the same
                // collection raise none of these notifications.
                this.RaisePropertyChanged(() => this.ProductCount);
                this.RaisePropertyChanged(() => this.HsExpanderVisibility);
            }
        }

        public int ProductCount
        {
            get
            {
                // A null list counts as zero sub-funds rather than throwing.
                if (SubFundItems == null)
                    return 0;
                return SubFundItems.Count;
            }
        }

        /// <summary>
        /// Visible for one or more sub-funds, Collapsed for none or null, so the collapsed row
        /// takes no layout space.
        /// </summary>
        public Visibility HsExpanderVisibility
        {
            get
            {
                // The expander shows only for a non-null, non-empty list; this value is raised
                // only when SubFundItems is replaced, not when items change inside the list.
                if (_subFundItems != null && _subFundItems.Count > 0)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                this.RaisePropertyChanged(() => this.IsChecked);
            }
        }

        private double _noConfigMoney;
        public double NoConfigMoney
        {
            get { return _noConfigMoney; }
            set
            {
                _noConfigMoney = value;
                this.RaisePropertyChanged(() => this.NoConfigMoney);
            }
        }
    }
}
