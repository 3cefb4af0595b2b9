/*
 * Options window whose view model receives the private CloseWin method as a delegate, so the view
 * model can close this window without holding a reference to it.
 */
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.ViewModels;

using HSUCF.WPF.Controls;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFOptionWnd.xaml 的交互逻辑
    /// </summary>
    public partial class FOFOptionWnd : UfcWindow
    {
        public FOFOptionWnd()
        {
            InitializeComponent();
            this.DataContext = new FOFOptionViewVM();

            (this.DataContext as FOFOptionViewVM).CloseWin = CloseWin;
        }

        private void CloseWin() {
            this.Close();
        }
    }
}
