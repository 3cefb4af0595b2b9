/*
 * Code-behind for a user control that attaches an EtfCodeDateVM and exposes a window reference
 * through Owner.
 */
using System.Windows;
using System.Windows.Controls;
using PBOX.SysCodeInfoQuery.ViewModels;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// EtfCodeDateUC.xaml 的交互逻辑
    /// </summary>
    public partial class EtfCodeDateUC : HSUF.Framework.Core.Plugin.UfcUserControl
    {
        public EtfCodeDateUC()
        {
            InitializeComponent();
            SetUfcViewModel<EtfCodeDateVM>();
        }
        private System.Windows.Window gb;

        /// <summary>
        /// Any code can read this, but only code in this assembly can set it. It stays null until
        /// something assigns it.
        /// </summary>
        public System.Windows.Window Owner { get { return gb; } internal set { gb = value; } }
    }
}
