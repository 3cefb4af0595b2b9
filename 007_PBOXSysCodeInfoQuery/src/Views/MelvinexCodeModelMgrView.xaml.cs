/*
 * Plug-in view for futures contract code templates: it loads its XAML first, then calls
 * SetUfcViewModel with MelvinexCodeModelMgrVM as the view model type.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// 期货合约代码模板
    /// </summary>
    public partial class MelvinexCodeModelMgrView : UfcPluginBase
    {
        public MelvinexCodeModelMgrView()
        {
            InitializeComponent();
            SetUfcViewModel<MelvinexCodeModelMgrVM>();
        }
    }
}
