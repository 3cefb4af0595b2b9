/*
 * Code-behind for a WPF UserControl whose constructor only loads the control's XAML-defined layout
 * through InitializeComponent.
 */
namespace PBOX.ShareRiskMonitor.UserControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// TradeUnitAssetInfoUC.xaml 的交互逻辑
    /// </summary>
    public partial class TradeUnitAssetInfoUC : UserControl
    {
        public TradeUnitAssetInfoUC()
        {
            InitializeComponent();
        }
    }
}
