/*
 * Code-behind for a user control that builds its XAML and then binds itself to a new
 * FutuarbilegVM.
 */
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using HSUF.Framework.Core.Plugin;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// FutuarbilegUC.xaml 的交互逻辑
    /// </summary>
    public partial class FutuarbilegUC : UfcUserControl
    {
        public FutuarbilegUC()
        {
            InitializeComponent();
            // Assigned directly rather than through SetUfcViewModel, and only after
            // InitializeComponent has built the bindings.
            DataContext = new FutuarbilegVM();
            
        }
    }
}
