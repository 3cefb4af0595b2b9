/*
 * Code-behind for a detail window over an F112123_Info record. The two-argument constructor stores
 * the add-or-modify flag, builds the XAML and binds an ETFCodeInfoDetailVM made from the record.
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
    /// ETFCodeInfoDetailWnd.xaml 的交互逻辑
    /// </summary>
    public partial class ETFCodeInfoDetailWnd : UfcWindow
    {
        private bool v;

        /// <summary>
        /// Sets no DataContext, so this constructor gives the bindings no view model.
        /// </summary>
        public ETFCodeInfoDetailWnd()
        {
            InitializeComponent();
        }

        /// <param name="obj">需要显示的实体对象</param>
        /// <param name="v">true:新增;false:表示修改</param>
        public ETFCodeInfoDetailWnd(F112123_Info obj,bool v)
        {
            this.v = v;
            InitializeComponent();
            // Assigned after InitializeComponent, so the bindings declared in the XAML resolve
            // against this view model.
            this.DataContext = new ETFCodeInfoDetailVM(obj);
        }
    }
}
