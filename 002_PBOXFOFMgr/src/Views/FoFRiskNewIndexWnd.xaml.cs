/*
 * Each of the two constructors builds the XAML content, then creates an FOFRiskNewIndexVM from
 * this window and the menu id. One also passes a risk id; the other passes an add-or-modify flag
 * and an object.
 */
using HSUCF.WPF.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.ViewModels;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FoFRiskNewIndexWnd.xaml 的交互逻辑
    /// </summary>
    public partial class FoFRiskNewIndexWnd : UfcWindow
    {
        public FoFRiskNewIndexWnd(int MenuId, int riskId)//风控模板新增窗口
        {
            InitializeComponent();
            this.DataContext = new FOFRiskNewIndexVM(this, MenuId,riskId);
        }

        /// <summary>
        /// 风控指标模板编辑窗体
        /// </summary>
        /// <param name="MenuId"></param>
        /// <param name="IsAddElseMod"></param>
        public FoFRiskNewIndexWnd(int MenuId, bool IsAddElseMod, object obj)//风控模板修改窗口
        {
            InitializeComponent();
            // True sets the add-template title, false the modify-template title.
            if (IsAddElseMod)
            {
                this.Title = "指标模板新增";
            }
            else
            {
                this.Title = "指标模板修改";
            }
            this.DataContext = new FOFRiskNewIndexVM(this, MenuId, IsAddElseMod,obj);
        }
    }
}
