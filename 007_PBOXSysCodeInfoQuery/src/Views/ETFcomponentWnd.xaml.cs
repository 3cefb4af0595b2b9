/*
 * Code-behind for a window that is always built from an F112123_Info record and bound to an
 * ETFcomponentVM made from it. It has no parameterless constructor.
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
    /// ETFcomponentWnd.xaml 的交互逻辑
    /// </summary>
    public partial class ETFcomponentWnd : UfcWindow
    {
        private F112123_Info obj;
        public ETFcomponentWnd(F112123_Info obj)
        {
            this.obj = obj;
            InitializeComponent();
            // The same record passed in is handed to the view model, so the window and its
            // bindings refer to one object.
            this.DataContext = new ETFcomponentVM(obj);
        }
    }
}
