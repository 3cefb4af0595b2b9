/*
 * Code-behind for the performance attribution plugin view; after building its XAML tree, it sets a
 * new FOFPerfAttributionVM as the data context.
 */
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.ViewModels;

using HSUCF.WPF.Controls;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFPerfAttributionView.xaml 的交互逻辑
    /// </summary>
    public partial class FOFPerfAttributionView : PluginBase
    {
        public FOFPerfAttributionView()
        {
            InitializeComponent();
            this.DataContext = new FOFPerfAttributionVM();
        }
       
    }
}
