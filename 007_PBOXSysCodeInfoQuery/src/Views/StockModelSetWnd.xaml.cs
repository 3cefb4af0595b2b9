/*
 * Dialog for adding or editing a code template: it loads its XAML, then calls SetUfcViewModel with
 * StockModelSetVM as the view model type.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// 代码模板新增/修改
    /// </summary>
    public partial class StockModelSetWnd : UfcWindow
    {
        public StockModelSetWnd()
        {
            InitializeComponent();
            SetUfcViewModel<StockModelSetVM>();
        }
    }
}
