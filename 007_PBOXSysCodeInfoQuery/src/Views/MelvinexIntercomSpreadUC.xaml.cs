/*
 * Code-behind for a control whose constructor loads its XAML and then builds a
 * MelvinexIntercomSpreadVM around its accordion element.
 */
using PBOX.SysCodeInfoQuery.ViewModels;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// MelvinexIntercomSpreadUC.xaml 的交互逻辑
    /// </summary>
    public partial class MelvinexIntercomSpreadUC 
    {
        public MelvinexIntercomSpreadUC()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that accordion, filled in from the XAML, is passed
            // to the view model.
            DataContext = new MelvinexIntercomSpreadVM(accordion);
        }
    }
}
