using HSUCF.WPF.Controls;
using PBOX.FOFMgr.ViewModels;
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFProductInfoView.xaml 的交互逻辑
    /// </summary>
    public partial class FOFProductInfoView: PluginBase
    {
        public FOFProductInfoView()
        {
            InitializeComponent();
            // The view model is created here, after InitializeComponent, so bindings declared in
            // the XAML resolve against it once it is assigned.
            this.DataContext = new FOFProductInfoVM();
        }
    }
}
