/*
 * Code-behind for a detail window that shows an F112303_Info record. Its two-argument constructor
 * stores the flag, builds the XAML and then binds the window to an AfofCodeDetailVM made from that
 * record.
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
    /// AfofCodeDetailWnd.xaml 的交互逻辑
    /// </summary>
    public partial class AfofCodeDetailWnd : UfcWindow
    {
        private bool v;

        /// <summary>
        /// Sets no DataContext, so the window's bindings get no view model from this constructor.
        /// </summary>
        public AfofCodeDetailWnd()
        {
            InitializeComponent();
        }

        /// <param name="obj">实体对象</param>
        /// <param name="v">true:新增</param>
        public AfofCodeDetailWnd(F112303_Info obj,bool v)
        {
            this.v = v;
            InitializeComponent();
            // Set after InitializeComponent, so the bindings built from the XAML resolve against
            // this view model.
            this.DataContext = new AfofCodeDetailVM(obj);
        }
    }
}
