/*
 * Dialog for adding or editing a security type: it loads its XAML, then calls SetUfcViewModel with
 * StockTypeSetVM as the view model type.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// 证券类别新增/修改
    /// </summary>
    public partial class StockTypeSetWnd : UfcWindow
    {
        public StockTypeSetWnd()
        {
            InitializeComponent();
            SetUfcViewModel<StockTypeSetVM>();
        }
    }
}
