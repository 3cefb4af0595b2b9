/*
 * Builds the risk message page. The current and history panels each get their own view model. Once
 * the page has loaded and its DataContext is a UfcViewModel, both panels share that owner and its
 * menu id.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.ShareRiskMonitor.ViewModels;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 指标风险消息页（MonitorVM）：当前风险（ProductRiskMsgVM）与历史风险（HisProductRiskMsgVM）
    /// </summary>
    public partial class IndexRiskMessageView : UfcPluginBase
    {
        public IndexRiskMessageView()
        {
            InitializeComponent();
            // 每页条数取自资源 PboxPageSizeBase（PBOX.UI）
            var product = new ProductRiskMsgVM { riskDataGrid = gridRiskMsg, PageSize = (uint)(int)FindResource("PboxPageSizeBase") };
            var his = new HisProductRiskMsgVM();
            productPanel.DataContext = product;
            hisPanel.DataContext = his;
            // 嵌套VM取页面VM的菜单号
            Loaded += (s, e) =>
            {
                // If the DataContext is not a UfcViewModel, the nested view models keep no owner
                // and no menu id.
                var owner = DataContext as UfcViewModel;
                if (owner == null)
                    return;
                // 页面即插件视图（报警设置窗口以其所在窗口为 Owner）
                owner.CurrentPlugin = this;
                product.Owner = his.Owner = owner;
                product.MenuId = his.MenuId = owner.MenuId;
            };
        }
    }
}
