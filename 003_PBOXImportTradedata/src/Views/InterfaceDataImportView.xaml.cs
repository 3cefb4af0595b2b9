/*
 * Hosts the interface data import screen as a UFC plugin: the constructor loads the XAML, then
 * attaches an InterfaceDataImportVM as its view model through SetUfcViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.ImportTradedata.ViewModels;

namespace PBOX.ImportTradedata.Views
{
    /// <summary>
    /// Interaction logic for InterfaceDataImportView.xaml
    /// </summary>
    public partial class InterfaceDataImportView : UfcPluginBase
    {
        public InterfaceDataImportView()
        {
            InitializeComponent();
            SetUfcViewModel<InterfaceDataImportVM>();
        }
    }
}
