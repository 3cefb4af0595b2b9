/*
 * Code template plug-in view: it loads its XAML, then calls SetUfcViewModel with StockModelVM as
 * the view model type.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// 代码模板
    /// </summary>
    public partial class StockModelView : UfcPluginBase
    {
        public StockModelView()
        {
            InitializeComponent();
            SetUfcViewModel<StockModelVM>();
        }
    }
}
