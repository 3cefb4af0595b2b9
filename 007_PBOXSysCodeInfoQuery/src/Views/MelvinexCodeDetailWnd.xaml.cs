/*
 * Detail window for one F360412_Info record: the two-argument constructor keeps the record and the
 * flag in fields and sets DataContext to a MelvinexCodeDetailVM built from the record.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// Interaction logic for MelvinexCodeDetailWnd.xaml
    /// </summary>
    public partial class MelvinexCodeDetailWnd
    {
        private F360412_Info obj;
        private bool v;

        /// <summary>
        /// This constructor only loads the XAML and sets no DataContext here.
        /// </summary>
        public MelvinexCodeDetailWnd()
        {
            InitializeComponent();
        }

        public MelvinexCodeDetailWnd(F360412_Info obj, bool v)
        {
            InitializeComponent();
            this.obj = obj;
            this.v = v;
            DataContext = new MelvinexCodeDetailVM(obj);

        }
    }
}
