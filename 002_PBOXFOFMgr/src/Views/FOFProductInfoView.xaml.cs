/*
 * Builds the XAML content, sets a new FOFProductInfoVM as data context, and turns double-clicks on
 * the dgFOF grid into ShowFOFDetailCommand calls with the selected row.
 */
using HSUCF.WPF.Controls;
using PBOX.FOFMgr.ViewModels;
using HSUCF.WPF.Core;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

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
            this.DataContext = new FOFProductInfoVM();
        }

        private void dgFOF_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // 双击沿途每个控件都会触发：来自行详情中子基金表格的双击由子基金表格自己处理，这里跳过
            DependencyObject d = e.OriginalSource as DependencyObject;
            while (d != null && !(d is DataGrid)) d = VisualTreeHelper.GetParent(d);
            // Stops unless the nearest DataGrid above the clicked element is dgFOF itself.
            if (d != dgFOF) return;
            ((FOFProductInfoVM)DataContext).ShowFOFDetailCommand.Execute(dgFOF.SelectedItem);
        }
    }
}
