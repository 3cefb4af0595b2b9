/*
 * Code-behind for the analysis plugin view; the constructor builds the XAML tree and sets a new
 * FOFAnalysisVM as its data context.
 */
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.ViewModels;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFAnalysisView.xaml 的交互逻辑
    /// </summary>
    public partial class FOFAnalysisView : PluginBase
    {
        public FOFAnalysisView()
        {
            InitializeComponent();
            this.DataContext = new FOFAnalysisVM();
        }
    }
}
