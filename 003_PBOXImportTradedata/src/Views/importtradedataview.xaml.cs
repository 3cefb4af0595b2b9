/*
 * Plugin view that binds ImportTradedataVM and then calls _Context.Initialize, which repeats
 * mapping setup and service registration each time a view is built.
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
    /// ImportTradedataView.xaml 的交互逻辑
    /// </summary>
    public partial class ImportTradedataView : UfcPluginBase
    {
        public ImportTradedataView()
        {
            InitializeComponent();
            this.SetUfcViewModel<ImportTradedataVM>();
            _Context.Initialize();
        }
    }
}
