/*
 * Code-behind for a window whose MelvinexCodeModelAddVM gets the window's Close method and a menu
 * id.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// Interaction logic for MelvinexCodeModelAddWnd
    /// </summary>
    public partial class MelvinexCodeModelAddWnd : UfcWindow
    {
        public MelvinexCodeModelAddWnd(int menuId)
        {
            InitializeComponent();
            // Passing this.Close as a delegate lets the view model close the window without
            // holding a reference to the window itself.
            DataContext = new MelvinexCodeModelAddVM(this.Close, menuId);
        }
    }
}
