/*
 * Plugin view for direct queries that binds DirectQryVM through SetUfcViewModel and exposes its
 * root grid through DGMain.
 */
using HSUF.Framework.Core.Plugin;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using PBOX.DirectQry.ViewModel;

namespace PBOX.DirectQry.View
{
    /// <summary>
    /// DirectQryView.xaml 的交互逻辑
    /// </summary>
    public partial class DirectQryView : UfcPluginBase
    {
        public DirectQryView()
        {
            InitializeComponent();
            this.SetUfcViewModel<DirectQryVM>();

        }

        public Grid DGMain
        {
            get { return this.gridDirectQry; }
        }
    }
}
