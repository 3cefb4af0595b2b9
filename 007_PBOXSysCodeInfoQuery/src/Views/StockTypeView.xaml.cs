/*
 * Security type plug-in view: it loads its XAML and calls SetUfcViewModel with StockTypeVM, and
 * only after that calls Initialize on _Context.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// 证券类别
    /// </summary>
    public partial class StockTypeView : UfcPluginBase
    {
        public StockTypeView()
        {
            InitializeComponent();
            SetUfcViewModel<StockTypeVM>();

            _Context.Initialize();
        }
    }
}
