using System.Windows;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.ViewModels;
using HSUCF.WPF.Controls;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFRiskResultUC.xaml 的交互逻辑
    /// </summary>
    public partial class FOFRiskResultUC : UfcUserControl
    {
        public FOFRiskResultUC()
        {
            InitializeComponent();           
            // Each instance gets its own view model, so two copies of this control never share
            // result state.
            this.SetUfcViewModel<FOFRiskResultVM>();                       
        }
    }
}
