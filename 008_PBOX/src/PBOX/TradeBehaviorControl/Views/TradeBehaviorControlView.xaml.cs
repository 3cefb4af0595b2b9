/*
 * Hosts the trade behavior plugin and prepares the component context before building its XAML and
 * view model.
 */
namespace PBOX.TradeBehaviorControl.Views {
    using System.Windows.Controls;
    using HSUF.Framework.Core.Plugin;
    using PBOX.TradeBehaviorControl.ViewModels;

    /// <summary>
    /// TradeBehaviorControlView.xaml 的交互逻辑
    /// </summary>
    public partial class TradeBehaviorControlView : UfcPluginBase {
        public TradeBehaviorControlView() {
            // Loads mappings and dictionaries before InitializeComponent, so they are already set
            // when the XAML is built.
            _Context.Initialize();
            InitializeComponent();
            this.SetUfcViewModel<TradeBehaviorControlVM>();
        }
    }
}
