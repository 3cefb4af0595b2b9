/*
 * Code-behind for a WPF UserControl whose constructor only loads the control's XAML-defined layout
 * through InitializeComponent.
 */
namespace PBOX.ShareRiskMonitor.UserControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// TradeUnitCrdtAssetInfoUC.xaml 的交互逻辑
    /// </summary>
    public partial class TradeUnitCrdtAssetInfoUC : UserControl
    {
        public TradeUnitCrdtAssetInfoUC()
        {
            InitializeComponent();
        }
    }
}
