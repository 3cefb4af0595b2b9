/*
 * Code-behind for a user control whose constructor only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PBOX.FOFMgr.Views.Common
{
    /// <summary>
    /// ProductAttributionUC.xaml 的交互逻辑
    /// </summary>
    public partial class ProductAttributionUC : UserControl
    {
        public ProductAttributionUC()
        {
            InitializeComponent();
        }
    }
}
