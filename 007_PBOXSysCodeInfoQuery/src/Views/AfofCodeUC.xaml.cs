/*
 * Code-behind for a user control with no logic of its own: it builds its XAML and then has the
 * framework's SetUfcViewModel attach an AfofCodeVM.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// AfofCodeUC.xaml 的交互逻辑
    /// </summary>
    public partial class AfofCodeUC : UfcUserControl
    {
        public AfofCodeUC()
        {
            InitializeComponent();
            SetUfcViewModel<AfofCodeVM>();
        }
    }
}
