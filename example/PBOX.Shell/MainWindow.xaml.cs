using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.Shell
{
    /// <summary>
    /// Does the host's part: sets up HsufContext over the server stand-in, offers each module's entry class,
    /// creates the chosen one, sets its menu id and raises what the host raises on open.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>The rows the server stand-in answers with; fill them to try a module.</summary>
        public static readonly T2Server Server = new T2Server();

        static readonly List<KeyValuePair<string, Func<FrameworkElement>>> Menus = new List<KeyValuePair<string, Func<FrameworkElement>>>
        {
            new KeyValuePair<string, Func<FrameworkElement>>("指令信息查询", () => Open(new PBOX.DirectQry.View.DirectQryView(), 361538)),
            new KeyValuePair<string, Func<FrameworkElement>>("产品监控", () => Open(new PBOX.ProductMonitor.Views.ProductMonitorView(), 360720)),
        };

        public MainWindow()
        {
            InitializeComponent();
            HsufContext.ApiHandler = new ApiHandler(Server);
            HsufContext.CurrOpeartor = new UfcOperator { OperatorNo = "1", OperatorName = "admin", OperatorBranch = 1, MainBranchNo = 1, InitDate = int.Parse(DateTime.Today.ToString("yyyyMMdd")) };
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
            plugin.Loaded += (s, e) => plugin.RaisePluginOpened();
            return plugin;
        }

        void OnMenuSelected(object sender, SelectionChangedEventArgs e)
        {
            var item = (KeyValuePair<string, Func<FrameworkElement>>)menuList.SelectedItem;
            pluginHost.Content = item.Value();
        }
    }
}
