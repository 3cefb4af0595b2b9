/*
 * Code-behind for a control whose constructor loads its XAML and then calls SetUfcViewModel with
 * OfCodeVM.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// OfCodeUC.xaml 的交互逻辑
    /// </summary>
    public partial class OfCodeUC
    {
        public OfCodeUC()
        {
            InitializeComponent();
            SetUfcViewModel<OfCodeVM>();
        }        
    }
}
