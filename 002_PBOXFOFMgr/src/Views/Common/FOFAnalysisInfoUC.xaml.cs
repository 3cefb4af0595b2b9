/*
 * Code-behind for a user control that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace PBOX.FOFMgr.Views.Common
{
    /// <summary>
    /// 产品详情分析信息用户界面
    /// 
    /// </summary>
    public partial class FOFAnalysisInfoUC : UserControl
    {
        public FOFAnalysisInfoUC()
        {
            InitializeComponent();
        }
    }
}
