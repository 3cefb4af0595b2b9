using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Business;
using PBOX.Domain.Services;

namespace PBOX.Shell
{
    /// <summary>
    /// Does the host's part: sets up HsufContext over the server stand-in, offers each module's entry class,
    /// creates the chosen one, sets its menu id and raises what the host raises on open.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The rows the server stand-in answers with: those of the data file (server-data.txt), loaded at start.</summary>
        public static readonly T2Server Server = new T2Server();

        static readonly List<KeyValuePair<string, Func<FrameworkElement>>> Menus = new List<KeyValuePair<string, Func<FrameworkElement>>>
        {
            new KeyValuePair<string, Func<FrameworkElement>>("指令信息查询", () => Open(new PBOX.DirectQry.View.DirectQryView(), 361538)),
            new KeyValuePair<string, Func<FrameworkElement>>("交易行为指标设置", () => Open(new PBOX.TradeBehaviorControl.Views.TradeBehaviorControlView(), 368008)),
            new KeyValuePair<string, Func<FrameworkElement>>("产品查询", () => Open(new PBOX.ProdQry.View.ProdQryView(), 361513)),
            new KeyValuePair<string, Func<FrameworkElement>>("参考数据导入", () => Open(new PBOX.ImportTradedata.Views.ImportTradedataView(), 308001)),
            new KeyValuePair<string, Func<FrameworkElement>>("数据接口设置", () => Open(new PBOX.ImportTradedata.Views.DataInterfaceSetView(), 308000)),
            new KeyValuePair<string, Func<FrameworkElement>>("接口数据转入", () => Open(new PBOX.ImportTradedata.Views.InterfaceDataImportView(), 365201)),
            new KeyValuePair<string, Func<FrameworkElement>>("FOF产品管理", () => Open(new PBOX.FOFMgr.Views.FOFMgrView(), 363503)),
            new KeyValuePair<string, Func<FrameworkElement>>("FOF风险控制", () => Open(new PBOX.FOFMgr.Views.FOFRiskMgrView(), 363509)),
            new KeyValuePair<string, Func<FrameworkElement>>("股票质押风险监控", () => Load(new PBOX.ShareRiskMonitor.ShareRiskMonitor(), 368038)),
            new KeyValuePair<string, Func<FrameworkElement>>("产品监控", () => Open(new PBOX.ProductMonitor.Views.ProductMonitorView(), 360720)),
            new KeyValuePair<string, Func<FrameworkElement>>("代码参数设置", () => Open(new PBOX.SysCodeInfoQuery.Views.CodeArgSetView(), 361321)),
            new KeyValuePair<string, Func<FrameworkElement>>("期货合约代码", () => Open(new PBOX.SysCodeInfoQuery.Views.MelvinexCodeView(), 360412)),
            new KeyValuePair<string, Func<FrameworkElement>>("确定券/标的券", () => Open(new PBOX.SysCodeInfoQuery.Views.MarginInformationView(), 360215)),
            new KeyValuePair<string, Func<FrameworkElement>>("证券类别", () => Open(new PBOX.SysCodeInfoQuery.Views.StockTypeView(), 112020)),
            new KeyValuePair<string, Func<FrameworkElement>>("代码模板", () => Open(new PBOX.SysCodeInfoQuery.Views.StockModelView(), 112024)),
            new KeyValuePair<string, Func<FrameworkElement>>("期货合约代码模板", () => Open(new PBOX.SysCodeInfoQuery.Views.MelvinexCodeModelMgrView(), 360463)),
        };

        readonly System.Threading.Timer feed;

        public MainWindow()
        {
            InitializeComponent();
            HsufContext.ApiHandler = new ApiHandler(Server);
            var pushes = ServerData.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server-data.txt"), Server, HsufContext.UfcDic);
            // The message centre's live feed: the push lines of the data file, published every few seconds off the UI thread.
            feed = new System.Threading.Timer(_ => pushes.ForEach(p => HsufContext.MC2Manager.Publish(p.Key, p.Value)), null, 3000, 3000);
            HsufContext.CurrOpeartor = new UfcOperator { OperatorNo = "1", OperatorName = "admin", OperatorBranch = 1, MainBranchNo = 1, InitDate = int.Parse(DateTime.Today.ToString("yyyyMMdd")) };
            UcfContext.RegistObj<ICommonService, CommonService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<ICommonCommand, CommonCommand>(EnumLifeTime.Singleton);
            menuList.ItemsSource = Menus;
            // A plug-in asks the host to close itself (by menu) and to open a plug-in (by assembly and type).
            int closedMenuId = 0;
            HSUCF.WPF.Core.UcfContext.PluginOper.Closing += menu =>
            {
                closedMenuId = (pluginHost.Content as UfcPluginBase)?.MenuId ?? 0;
                pluginHost.Content = null;
            };
            HsufContext.PluginOpening += plugin => pluginHost.Content = Open((UfcPluginBase)plugin, closedMenuId);
        }

        static FrameworkElement Open(UfcPluginBase plugin, int menuId)
        {
            plugin.MenuId = menuId;
            // Opened is raised once the plug-in and its children have loaded.
            plugin.Loaded += (s, e) => plugin.Dispatcher.BeginInvoke(new Action(plugin.RaisePluginOpened), System.Windows.Threading.DispatcherPriority.Loaded);
            return plugin;
        }

        /// <summary>Loads an MvvmModule (MvvmModuleLoad) and shows the views it registered, each with the menu id.</summary>
        static FrameworkElement Load(HSUF.Wpf.Core.Plugin.MvvmModule module, int menuId)
        {
            module.MvvmModuleLoad(null);
            var panel = new System.Windows.Controls.Primitives.UniformGrid { Columns = 1 };
            foreach (var create in module.Views)
            {
                var view = (FrameworkElement)create();
                var vm = view.DataContext as UfcViewModel;
                if (vm != null)
                    vm.MenuId = menuId;
                panel.Children.Add(view);
            }
            panel.Unloaded += (s, e) => module.MvvmModuleStop();
            return panel;
        }

        /// <summary>The host's refresh message: a string published under the handle id REFRESH (005 reopens 产品监控 on it).</summary>
        void OnRefresh(object sender, RoutedEventArgs e)
        {
            UcfContext.EventAggregator.Publish("REFRESH", false, "REFRESH");
        }

        void OnMenuSelected(object sender, SelectionChangedEventArgs e)
        {
            var item = (KeyValuePair<string, Func<FrameworkElement>>)menuList.SelectedItem;
            pluginHost.Content = item.Value();
        }
    }
}
