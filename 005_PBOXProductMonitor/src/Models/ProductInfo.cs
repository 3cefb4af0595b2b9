/*
 * Represents a product or a product group in the monitor as a bindable, cloneable model. Most
 * setters store their field and raise a change notification, and the FundAsset setter also
 * re-notifies the derived CashPercent. HsExpanderVisibility and Key are computed from UnionType
 * and ProdAccount on every read. A group keeps its member products in ProductItems, which the
 * constructor creates. Clone copies every field and, for groups only, deep-copies the members
 * recursively.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using PBOX.ProductMonitor.Core.Model;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.MC;

namespace PBOX.ProductMonitor.Models
{
    public class ProductInfo : ObservableObject, IModel, ICloneable
    {
        private string product_name;
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                base.RaisePropertyChanged<string>(() => ProductName);
            }
        }

        private string prod_account;
        public string ProdAccount
        {
            get { return prod_account; }
            set
            {
                prod_account = value;
                base.RaisePropertyChanged<string>(() => ProdAccount);
            }
        }

        private double total_asset;

        public double TotalAsset
        {
            get { return total_asset; }
            set
            {
                total_asset = value;
                base.RaisePropertyChanged<double>(() => TotalAsset);
            }
        }
        private double exposure;

        public double Exposure
        {
            get { return exposure; }
            set
            {
                exposure = value;
                base.RaisePropertyChanged<double>(() => Exposure);
            }
        }

        private double net_value;
        
        public double AssetNetValue
        {
            get { return net_value; }
            set
            {
                net_value = value;
                base.RaisePropertyChanged<double>(() => AssetNetValue);
            }
        }

        /// <summary>
        /// Returns the ratio of fund asset to total asset, not scaled to a percent: FundAsset 250
        /// with TotalAsset 1000 gives 0.25. When TotalAsset rounds to zero, for example 0.4, the
        /// divisor becomes 1 and the result is FundAsset itself, 250, which avoids a division by
        /// zero.
        /// </summary>
        public double CashPercent
        {
            get { return FundAsset / (Math.Round(TotalAsset) == 0 ? 1 : TotalAsset); }
        }

        private double fund_asset;

        public double FundAsset
        {
            get { return fund_asset; }
            set
            {
                fund_asset = value;
                base.RaisePropertyChanged<double>(() => FundAsset);
                // CashPercent has no setter or field of its own, so it is notified here when fund
                // asset changes, which makes bound views read the ratio again.
                base.RaisePropertyChanged<double>(() => CashPercent);
            }
        }

        /// <summary>
        /// The BranchNo and BranchType setters only store the value and raise no notification.
        /// </summary>
        private int branch_no;
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
            }
        }

        private char branch_type;
        public char BranchType
        {
            get { return branch_type; }
            set
            {
                branch_type = value;
            }
        }

        private RiskLevelFlags risk_level_flag;
        public RiskLevelFlags RiskLevelFlag
        {
            get { return risk_level_flag; }
            set
            {
                risk_level_flag = value;
                base.RaisePropertyChanged<RiskLevelFlags>(() => RiskLevelFlag);
            }
        }

        private double unit_net_value;

        /// <summary>
        /// UnitNetValue is the only property in this class that carries an MC2Element tag.
        /// </summary>
        [MC2Element("unit_net_value")]
        public double UnitNetValue
        {
            get { return unit_net_value; }
            set 
            { 
                unit_net_value = value; 
                base.RaisePropertyChanged<double>(() => UnitNetValue); 
            }
        }

        private UnionType union_type;
        public UnionType UnionType
        {
            get { return union_type; }
            set { union_type = value; }
        }

        /// <summary>
        /// Only ProductGroup shows the expander. Product and any other UnionType value give Hidden,
        /// which in WPF still reserves layout space, unlike Collapsed.
        /// </summary>
        public Visibility HsExpanderVisibility
        {
            get
            {
                switch (this.UnionType)
                {
                    case UnionType.Product:
                        return Visibility.Hidden;
                    case UnionType.ProductGroup:
                        return Visibility.Visible;
                    default:
                        return Visibility.Hidden;
                }
            }
        }

        #region

        private ObservableCollection<ProductInfo> product_items;
        public ObservableCollection<ProductInfo> ProductItems
        {
            get { return product_items; }
            set
            {
                product_items = value;
                base.RaisePropertyChanged<ObservableCollection<ProductInfo>>(() => ProductItems);
            }
        }

        /// <summary>
        /// Combines the account with the union type, so the same account as a product and as a
        /// group gives different keys, for example A1.Product and A1.ProductGroup. A null
        /// ProdAccount gives .Product.
        /// </summary>
        public string Key
        {
            get { return string.Format("{0}.{1}", ProdAccount, UnionType); }
        }

        private string groupno;
        public string GroupNo
        {
            get { return groupno;}
            set { groupno = value; }                
        }
        #endregion

        /// <summary>
        /// Creating the list here keeps ProductItems non-null on a new instance, and Clone relies
        /// on this when it adds members to the copy.
        /// </summary>
        public ProductInfo()
        {
            product_items = new ObservableCollection<ProductInfo>();
        }

        public object Clone()
        {
            ProductInfo product = new ProductInfo();
            product.AssetNetValue = AssetNetValue;
            product.BranchNo = BranchNo;
            product.BranchType = BranchType;
            product.Exposure = Exposure;
            product.FundAsset = FundAsset;
            product.ProdAccount = ProdAccount;
            // Members are copied only for groups, so cloning a Product leaves the copy's list
            // empty even when the source list holds items. Each member is cloned in turn, so
            // nested groups are copied to any depth.
            if (UnionType == UnionType.ProductGroup)
            {
                foreach (ProductInfo item in ProductItems)
                {
                    product.ProductItems.Add(item.Clone() as ProductInfo);
                }
            }
            product.ProductName = ProductName;
            product.RiskLevelFlag = RiskLevelFlag;
            product.TotalAsset = TotalAsset;
            product.UnionType = UnionType;
            product.UnitNetValue = UnitNetValue;
            product.GroupNo = GroupNo;
            return product;
        }
    }
}
