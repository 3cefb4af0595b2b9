/*
 * Code-behind for a WPF UserControl whose constructor only loads the control's XAML-defined layout
 * through InitializeComponent.
 */
namespace PBOX.ShareRiskMonitor.UserControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// ProductAssetInfoUC.xaml 的交互逻辑
    /// </summary>
    public partial class ProductAssetInfoUC : UserControl
    {
        public ProductAssetInfoUC()
        {
            InitializeComponent();
        }
    }
}
