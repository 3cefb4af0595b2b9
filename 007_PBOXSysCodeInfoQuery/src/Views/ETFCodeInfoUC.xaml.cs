/*
 * Code-behind for a user control that attaches an ETFCodeInfoVM and keeps its progress ring near
 * the middle as the control resizes.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// ETFCodeInfoUC.xaml 的交互逻辑
    /// </summary>
    public partial class ETFCodeInfoUC : HSUF.Framework.Core.Plugin.UfcUserControl
    {
        public ETFCodeInfoUC()
        {
            InitializeComponent();
            SetUfcViewModel<ETFCodeInfoVM>();
        }
        /// <summary>
        /// Uses the control's own actual size, not the panel's. At 800 by 600, the margin becomes
        /// left 400 and top 300, which places the ring's top-left corner at the centre.
        /// </summary>
        private void StackPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //计算窗体大小动态变化时的Margin值
            this.ProgressRing.Margin = new Thickness(this.ActualWidth / 2, this.ActualHeight / 2, 0, 0);
        }
    }
}
