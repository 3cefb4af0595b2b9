/*
 * Code-behind for the risk management plugin view; it builds its XAML tree and then lets
 * SetUfcViewModel attach a FOFRiskMgrVM.
 */
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.ViewModels;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFRiskMgrView.xaml 的交互逻辑
    /// </summary>
    public partial class FOFRiskMgrView : UfcPluginBase
    {
        public FOFRiskMgrView()
        {
            InitializeComponent();
            this.SetUfcViewModel<FOFRiskMgrVM>();            
        }       
    }
}
