/*
 * The constructor builds the XAML content, then creates a PurchaseRedemptionVM from the product
 * entity, its type, the menu id and the visibility flag.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.Models.FOFProduct;
using System.Windows;
using System.Windows.Controls;
using PBOX.FOFMgr.Core.Type;
using PBOX.FOFMgr.ViewModels;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// 申赎操作窗体类
    /// 
    /// </summary>
    public partial class PurchaseRedemptionWnd : UfcWindow
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="obj">产品数据实体</param>
        /// <param name="f">产品类型</param>
        /// <param name="AMenuId">菜单编号</param>
        /// <param name="ASubVisibleFlag">空仓产品的账户是否可见[true：可见，false：不可见]</param>
        public PurchaseRedemptionWnd(ProductInfoBase obj, FOFTypes f, int AMenuId, bool ASubVisibleFlag)
            : base()
        {
            InitializeComponent();
            // Passing the Close method as a delegate lets the view model shut this window without
            // holding the window itself.
            this.DataContext = new PurchaseRedemptionVM(this.Close, obj, f, AMenuId, ASubVisibleFlag);
        }

    }
}
