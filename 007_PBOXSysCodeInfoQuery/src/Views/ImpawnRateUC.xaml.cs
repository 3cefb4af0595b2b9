/*
 * Code-behind for a control whose constructor loads its XAML, then calls SetUfcViewModel with
 * ImpawnRateVM; it also carries an Owner window.
 */
using PBOX.SysCodeInfoQuery.ViewModels;
using System.Windows;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// ImpawnRateUC.xaml 的交互逻辑
    /// </summary>
    public partial class ImpawnRateUC
    {
        public ImpawnRateUC()
        {
            InitializeComponent();
            SetUfcViewModel<ImpawnRateVM>();
        }

        /// <summary>
        /// Owner can be read by anyone but assigned only from inside this assembly.
        /// </summary>
        public Window Owner { get; internal set; }
    }
}
