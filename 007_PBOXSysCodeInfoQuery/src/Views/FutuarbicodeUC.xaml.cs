/*
 * Code-behind for a user control that builds its XAML and then binds itself to a new
 * FutuarbicodeVM.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// FutuarbicodeUC.xaml 的交互逻辑
    /// </summary>
    public partial class FutuarbicodeUC : UfcUserControl
    {
        public FutuarbicodeUC()
        {
            InitializeComponent();
            // Assigned directly instead of through SetUfcViewModel, which the sibling controls
            // use, and only after the XAML is built.
            DataContext = new FutuarbicodeVM();
            
        }
    }
}
