/*
 * Builds the XAML content, attaches an FOFTradeQryVM through SetUfcViewModel, and exposes the stkM
 * column from the markup as the public StkM property.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFTradeQryUC.xaml 的交互逻辑
    /// </summary>
    public partial class FOFTradeQryUC : UfcUserControl
    {
        public FOFTradeQryUC()
        {
            InitializeComponent();
            this.SetUfcViewModel<FOFTradeQryVM>();
        }

        public DataGridColumn StkM
        {
            get { return stkM; }
        }
    }
}
