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
            new KeyValuePair<string, Func<FrameworkElement>>("代码参数设置", () => Open(new PBOX.SysCodeInfoQuery.Views.CodeArgSetView(), 361321)),
            new KeyValuePair<string, Func<FrameworkElement>>("期货合约代码", () => Open(new PBOX.SysCodeInfoQuery.Views.MelvinexCodeView(), 360412)),
            new KeyValuePair<string, Func<FrameworkElement>>("确定券/标的券", () => Open(new PBOX.SysCodeInfoQuery.Views.MarginInformationView(), 360215)),
            new KeyValuePair<string, Func<FrameworkElement>>("证券类别", () => Open(new PBOX.SysCodeInfoQuery.Views.StockTypeView(), 112020)),
            new KeyValuePair<string, Func<FrameworkElement>>("代码模板", () => Open(new PBOX.SysCodeInfoQuery.Views.StockModelView(), 112024)),
            new KeyValuePair<string, Func<FrameworkElement>>("期货合约代码模板", () => Open(new PBOX.SysCodeInfoQuery.Views.MelvinexCodeModelMgrView(), 360463)),
        };

        public MainWindow()
        {
            InitializeComponent();
            HsufContext.ApiHandler = new ApiHandler(Server);
            HsufContext.CurrOpeartor = new UfcOperator { OperatorNo = "1", OperatorName = "admin", OperatorBranch = 1, MainBranchNo = 1, InitDate = int.Parse(DateTime.Today.ToString("yyyyMMdd")) };
            menuList.ItemsSource = Menus;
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
