/*
 * Code-behind for a control whose constructor loads its XAML and then calls SetUfcViewModel with
 * MarginInformationVM.
 */
using PBOX.SysCodeInfoQuery.ViewModels;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// MarginInformationView.xaml 的交互逻辑
    /// </summary>
    public partial class MarginInformationView
    {
        public MarginInformationView()
        {
            InitializeComponent();
            SetUfcViewModel<MarginInformationVM>();
        }
    }
}
