/*
 * Plugin entry view that initializes _Context before building its XAML content, then attaches a
 * ProductMonitorVM through the plugin base's SetUfcViewModel.
 */
using System.Windows;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.ViewModels;
using PBOX.UI.Controls;

namespace PBOX.ProductMonitor.Views
{
    /// <summary>
    /// ProductMonitorView.xaml 的交互逻辑
    /// </summary>
    public partial class ProductMonitorView : UfcPluginBase
    {
        public ProductMonitorView()
        {
            _Context.Initialize();
            InitializeComponent();
            SetUfcViewModel<ProductMonitorVM>();
        }
    }
}
