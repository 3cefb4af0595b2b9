/*
 * Edit window whose constructor creates its own DataInterfaceSetEditVM as DataContext. The window
 * then copies the file-number box's validation state into that view model.
 */
using System.Windows.Controls;
using HSUCF.WPF.Core;
using System.Windows;
using HSUCF.WPF.Controls;
using PBOX.ImportTradedata.ViewModels;
using HSUF.Framework.Core.Plugin;

namespace PBOX.ImportTradedata.Views
{
    /// <summary>
    /// DataInterfaceSetEditWnd.xaml 的交互逻辑
    /// </summary>
    public partial class DataInterfaceSetEditWnd : UfcWindow
    {
        /// <summary>
        /// The view model is created here rather than injected, so each window gets a fresh
        /// instance.
        /// </summary>
        public DataInterfaceSetEditWnd()
        {
            InitializeComponent();
            this.DataContext = new DataInterfaceSetEditVM();
        }

        // 文件编号校验结果交给 HasErorrs，确定时据此拦截
        private void TxtFileNo_ValidationError(object sender, ValidationErrorEventArgs e)
        {
            ((DataInterfaceSetEditVM)DataContext).HasErorrs = Validation.GetHasError(txtFileNo);
        }
    }
}
