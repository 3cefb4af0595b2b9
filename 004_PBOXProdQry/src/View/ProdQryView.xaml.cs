/*
 * Plugin code-behind that loads its XAML and attaches a ProdQryVM view model through the plugin
 * base, exposing the main grid through DGMain.
 */
using HSUF.Framework.Core.Plugin;
using System.Windows.Controls;

namespace PBOX.ProdQry.View
{
    /// <summary>
    /// ProdQryView.xaml 的交互逻辑
    /// </summary>
    public partial class ProdQryView : UfcPluginBase
    {
        public ProdQryView()
        {
            InitializeComponent();
            SetUfcViewModel<ViewModel.ProdQryVM>();
        }

        /// <summary>
        /// 主Grid
        /// </summary>
        public Grid DGMain
        {
            get { return gridBaseQry; }
        }
    }
}
