/*
 * Code-behind for a user control whose only logic is loading its XAML-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace PBOX.FOFMgr.Views.Common
{
    /// <summary>
    /// 产品详情资产分类用户界面
    /// 
    /// </summary>
    public partial class AssetClassificationUC: UserControl
    {
        public AssetClassificationUC()
        {
            InitializeComponent();
        }
    }
}
