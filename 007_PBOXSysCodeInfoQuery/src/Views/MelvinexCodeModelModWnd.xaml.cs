/*
 * Code-behind for a window whose MelvinexCodeModelModVM gets the window's Close method, a menu id
 * and the F360469_Info record that is being modified.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// Interaction logic for MelvinexCodeModelModWnd
    /// </summary>
    public partial class MelvinexCodeModelModWnd : UfcWindow
    {
        public MelvinexCodeModelModWnd(int menuId, F360469_Info info)
        {
            InitializeComponent();
            // The Close delegate lets the view model shut the window, and the record goes on
            // unchanged to the view model.
            DataContext = new MelvinexCodeModelModVM(this.Close, menuId,info);
        }
    }
}
