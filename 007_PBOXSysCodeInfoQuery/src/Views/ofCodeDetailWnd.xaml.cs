/*
 * Detail window for one F112141_Info record: the two-argument constructor keeps the flag and sets
 * DataContext to an ofCodeDetailVM built from the record.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// ofCodeDetailWnd.xaml 的交互逻辑
    /// </summary>
    public partial class ofCodeDetailWnd
    {
        private bool v;

        public ofCodeDetailWnd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The record reaches only the view model; just the flag is kept in a field.
        /// </summary>
        public ofCodeDetailWnd(F112141_Info obj,bool v)
        {
            this.v = v;
            InitializeComponent();
            DataContext = new ofCodeDetailVM(obj);
        }
    }
}
