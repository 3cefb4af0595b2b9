/*
 * Hosts the index setting control, whose data context is an IndexSettingVM built from the menu id
 * and product collection it is given.
 */
namespace PBOX.TradeBehaviorControl.Views {
    using HSUCF.WPF.Core;
    using HSUF.Framework.Core.Plugin;
    using PBOX.TradeBehaviorControl.Sdk.Model;
    using PBOX.TradeBehaviorControl.ViewModels;
    using System.Collections.ObjectModel;
    using System.Windows.Controls;

    /// <summary>
    /// IndexSettingView.xaml 的交互逻辑
    /// </summary>
    public partial class IndexSettingView : UfcUserControl {
        public IndexSettingView(int MenuId, ObservableCollection<F360516_Info> Product) {
            InitializeComponent();
            // TradeBehaviorControlVM later reaches this view model through DataContext to call
            // ProductReLoad.
            DataContext = new IndexSettingVM(MenuId, Product);
        }
    }
}
