/*
 * Plugin view that binds DataInterfaceSetVM through SetUfcViewModel and then runs
 * _Context.Initialize to set up mappings and register the import services.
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
    /// DataInterfaceSetView.xaml 的交互逻辑
    /// </summary>
    public partial class DataInterfaceSetView : UfcPluginBase
    {

        public DataInterfaceSetView()
        {
            InitializeComponent();
            this.SetUfcViewModel<DataInterfaceSetVM>();
            _Context.Initialize();
        }


    }
}
