/*
 * Code-behind for a control that derives from UfcUserControl rather than UserControl; its
 * constructor only loads the XAML layout through InitializeComponent.
 */
namespace PBOX.ShareRiskMonitor.UserControls
{
    using HSUCF.WPF.Controls;
    using HSUF.Framework.Core.Plugin;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// SecuOrderUC.xaml 的交互逻辑
    /// </summary>
    public partial class SecuOrderUC : UfcUserControl
    {
        public SecuOrderUC()
        {
            InitializeComponent();
        }
    }
}
