/*
 * Hosts the FOF management screen and gives one shared FOFMgrVM to the child view models as their
 * Owner.
 */
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.ViewModels;
using PBOX.FOFMgr.Services.FOFProduct;

namespace PBOX.FOFMgr.Views
{
    /// <summary>
    /// FOFMgrView.xaml 的交互逻辑
    /// </summary>
    public partial class FOFMgrView : UfcPluginBase
    {
        public FOFMgrView()
        {
            _Context.Initialize();
            InitializeComponent();
            this.SetUfcViewModel<FOFMgrVM>();

            // The child views are named elements from the XAML, so this wiring must come after
            // InitializeComponent. The Owner casts rely on SetUfcViewModel having set this
            // DataContext to a FOFMgrVM.
            var infoVM = this.FOFProductInfo.DataContext as FOFProductInfoVM;
            infoVM.Owner = this.DataContext as FOFMgrVM;

            var analysisVM = this.FOFAnalysis.DataContext as FOFAnalysisVM;
            analysisVM.Owner = this.DataContext as FOFMgrVM;

            var fofTradeQryVM = this.FOFTradeQry.DataContext as FOFTradeQryVM;
            fofTradeQryVM.Owner = this.DataContext as FOFMgrVM;

            // The analysis and trade query view models are registered as query services on the
            // product info view model.
            infoVM.QueryServiceList.Add(analysisVM as IFOFQueryService);
            infoVM.QueryServiceList.Add(fofTradeQryVM as IFOFQueryService);
        }
    }
}
