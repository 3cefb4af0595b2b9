/*
 * Drives the product monitoring screen: on load it binds to collections owned by the product,
 * exposure and net value services, attaches to their events, restores the chart choices from
 * settings and starts the services, and on close it saves those choices, closes child windows,
 * detaches and stops the services. Selecting a product or sub-product records it as the current
 * item and requests its day or month net value and its exposure. The line toggles stay disabled
 * until the net value service answers. Detail and position windows are kept in static dictionaries
 * keyed by product account, so a second request for the same account brings the existing window
 * forward. A refresh message closes and reopens the whole plugin.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Services;
using PBOX.ProductMonitor.Services.Arg;
using PBOX.ProductMonitor.Views;
using PBOX.ProductMonitor.Properties;

namespace PBOX.ProductMonitor.ViewModels
{
    public class ProductMonitorVM : UfcViewModel, IHandle<string>
    {
        /// <summary>
        /// 产品信息服务
        /// </summary>
        private readonly ProductService _productService;

        /// <summary>
        /// t2连接状态服务
        /// </summary>
        private readonly T2ConnectStatusService _t2ConnectStatusService;

        /// <summary>
        /// 通知消息服务
        /// </summary>
        private readonly NoticeService _noticeService;

        /// <summary>
        /// 产品信息敞口服务
        /// </summary>
        private readonly ExposureService _exposureService;

        /// <summary>
        /// 产品净值服务
        /// </summary>
        private readonly NetValueService _netValueService;

        /// <summary>
        /// 标准参数服务
        /// </summary>
        private readonly StockInfoService _stockInfoService;

        /// <summary>
        /// 保存打开的窗体
        /// </summary>
        private static Dictionary<string, HsWindow> _openedWindowList;

        /// <summary>
        /// Captured in the constructor from the thread that creates the view model, so callbacks
        /// raised on any thread can show UI through it.
        /// </summary>
        private readonly System.Windows.Threading.Dispatcher _uiDispatcher;

        #region 属性

        /// <summary>
        /// 产品信息集合
        /// </summary>
        public ObservableCollection<ProductInfo> ProductInfoList
        {
            get { return GetValue(() => ProductInfoList); }
            set { SetValue(() => ProductInfoList, value); }
        }

        /// <summary>
        /// 头寸列表
        /// </summary>
        public ObservableCollection<ProductInfo> TopProductInfoList
        {
            get { return GetValue(() => TopProductInfoList); }
            set { SetValue(() => TopProductInfoList, value); }
        }

        /// <summary>
        /// 现金资产敞口饼图
        /// </summary>
        public ObservableCollection<DataPointInfo> FundAssetExposure
        {
            get { return GetValue(() => FundAssetExposure); }
            set { SetValue(() => FundAssetExposure, value); }
        }

        /// <summary>
        /// 产品净值集合
        /// </summary>
        public ObservableCollection<ProductNetValue> ProductNetValueList
        {
            get { return GetValue(() => ProductNetValueList); }
            set { SetValue(() => ProductNetValueList, value); }
        }

        /// <summary>
        /// 是否显示日线,默认显示日线
        /// </summary>
        public bool IsDayLine
        {
            // Restored from Settings in LoadedAction and written back in ClosingAction; when true,
            // GetProductInfo requests day-line net values before checking the month line.
            get { return GetValue(() => IsDayLine); }
            set { SetValue(() => IsDayLine, value); }
        }

        /// <summary>
        /// 是否显是周线
        /// </summary>
        public bool IsWeekLine
        {
            get { return GetValue(() => IsWeekLine); }
            set { SetValue(() => IsWeekLine, value); }
        }

        /// <summary>
        /// 是否显示月线
        /// </summary>
        public bool IsMonthLine
        {
            get { return GetValue(() => IsMonthLine); }
            set { SetValue(() => IsMonthLine, value); }
        }

        /// <summary>
        /// 产品净值选中时状态
        /// </summary>
        public bool IsNetValueEnabled
        {
            // Bound to the day/month toggles: false while a net value request is outstanding, set
            // back to true by each of the three net value service outcomes (data, no data, error).
            get { return GetValue(() => IsNetValueEnabled); }
            set { SetValue(() => IsNetValueEnabled, value); }
        }

        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset
        {
            // Together with TotalExposure and TotalFundAsset, filled only by the product service's
            // totals callback.
            get { return GetValue(() => TotalAsset); }
            set { SetValue(() => TotalAsset, value); }
        }

        /// <summary>
        /// 总敞口
        /// </summary>
        public double TotalExposure
        {
            get { return GetValue(() => TotalExposure); }
            set { SetValue(() => TotalExposure, value); }
        }

        /// <summary>
        /// 总现金
        /// </summary>
        public double TotalFundAsset
        {
            get { return GetValue(() => TotalFundAsset); }
            set { SetValue(() => TotalFundAsset, value); }
        }

        /// <summary>
        /// MC2是否链接
        /// </summary>
        public bool IsMC2Connection
        {
            // Seeded from UcfContext.T2.Connected on load, then kept current by the T2
            // connect/disconnect callbacks and set true whenever totals arrive.
            get { return GetValue(() => IsMC2Connection); }
            set { SetValue(() => IsMC2Connection, value); }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public bool IsRereshData
        {
            // Set true when the product service starts a refresh or reports changed net values,
            // and set false only when it reports the end of a refresh.
            get { return GetValue(() => IsRereshData); }
            set { SetValue(() => IsRereshData, value); }
        }

        /// <summary>
        /// 总现金和敞口选中项
        /// </summary>
        public ProductInfo ProductInfoCurrentItem
        {
            get { return GetValue(() => ProductInfoCurrentItem); }
            set { SetValue(() => ProductInfoCurrentItem, value); }
        }

        /// <summary>
        /// 展开/收起产品选中项
        /// </summary>
        public ProductInfo SubProductInfoCurrentItem
        {
            get { return GetValue(() => SubProductInfoCurrentItem); }
            set { SetValue(() => SubProductInfoCurrentItem, value); }
        }

        /// <summary>
        /// 定义产品当前选中项
        /// </summary>
        public ProductInfo CurrentItem { get; private set; }

        /// <summary>
        /// 是否放大显示图表
        /// </summary>
        public bool IsExpandChart
        {
            // Restored from settings on load, set true by a double click on the product grid and
            // forced false when a product group is selected directly.
            get { return GetValue(() => IsExpandChart); }
            set { SetValue(() => IsExpandChart, value); }
        }

        /// <summary>
        /// 是否显示放大图标
        /// </summary>
        public Visibility ShowExpandChart
        {
            // Made visible when any product or sub-product is selected, and collapsed only when a
            // product group is selected outside a sub-product selection.
            get { return GetValue(() => ShowExpandChart); }
            set { SetValue(() => ShowExpandChart, value); }
        }

        /// <summary>
        /// Pie-chart points labelled cash and exposure; created once in the constructor and only
        /// their Value is overwritten with the selected product's FundAsset and Exposure in
        /// GetProductInfo.
        /// </summary>
        private readonly DataPointInfo _fundAssetInfo;
        private readonly DataPointInfo _exposureInfo;

        #endregion

        /// <summary>
        /// 加载命令
        /// </summary>
        public ICommand LoadedCommand
        {
            // Each command getter builds a new RelayCommand on every access, so no command
            // instance or state is shared between bindings.
            get { return new RelayCommand(LoadedAction); }
        }

        /// <summary>
        /// 关闭命令
        /// </summary>
        public ICommand ClosingCommand
        {
            get { return new RelayCommand(ClosingAction); }
        }

        /// <summary>
        /// 查看产品信息命令
        /// </summary>
        public ICommand ShowDetailInfoCommand
        {
            get { return new RelayCommand<ProductInfo>(ShowDetailInfoAction); }
        }

        /// <summary>
        /// 参数设置命令
        /// </summary>
        public ICommand ArgSettingCommand
        {
            get { return new RelayCommand(ArgSettingAction); }
        }

        /// <summary>
        /// 选中产品信息的命令
        /// </summary>
        public ICommand ProductInfoSelectionChangedCommand
        {
            get { return new RelayCommand<ProductInfo>(ProductInfoSelectionChangedAction); }
        }

        /// <summary>
        /// 选中展开/收起项的命令
        /// </summary>
        public ICommand SubProductInfoSelectionChangedCommand
        {
            get { return new RelayCommand<SelectionChangedEventArgs>(SubProductInfoSelectionChangedHandler); }
        }

        /// <summary>
        /// 日线被选中的命令
        /// </summary>
        public ICommand DayLineCheckedCommand
        {
            get { return new RelayCommand(DayLineCheckedAction); }
        }
        /// <summary>
        /// 月线被选中的命令
        /// </summary>
        public ICommand MonthLineCheckedCommand
        {
            get { return new RelayCommand(MonthLineCheckedAction); }
        }

        /// <summary>
        /// 产品信息表格双击事件命令
        /// </summary>
        public ICommand ProductInfoPreviewDoubleMouseClickCommand
        {
            get { return new RelayCommand(ProductInfoPreviewMouseDoubleClickAction); }
        }

        /// <summary>
        /// 打开持仓窗口命令
        /// </summary>
        public ICommand OpenPositsionCommand
        {
            get { return new RelayCommand<ProductInfo>(OpenPositsionAction); }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductMonitorVM()
        {
            // The two pie points are built before the try block, so they exist even if a service
            // lookup below throws.
            _fundAssetInfo = new DataPointInfo {Label = "现金", Value = 0};
            _exposureInfo = new DataPointInfo {Label = "敞口", Value = 0};
            // A failing lookup is logged rather than rethrown; services after the failing line
            // stay null and the view model is still constructed.
            try
            {
                // 订阅事件
                UcfContext.EventAggregator.Subscribe(this);
                
                _productService = UcfContext.GetObj<ProductService>();
                _t2ConnectStatusService = UcfContext.GetObj<T2ConnectStatusService>();
                _noticeService = UcfContext.GetObj<NoticeService>();
                _netValueService = UcfContext.GetObj<NetValueService>();
                _exposureService = UcfContext.GetObj<ExposureService>();
                _stockInfoService = UcfContext.GetObj<StockInfoService>();
                // Dispatcher.CurrentDispatcher returns the dispatcher of the constructing thread,
                // which ProductService_MC2SubscriberFailEventHandler later uses to show its
                // message box.
                _uiDispatcher = Dispatcher.CurrentDispatcher;
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message, "ProductMonitorVM");
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 加载产品信息
        /// </summary>
        private void LoadedAction()
        {
            // 设置当前活动界面和菜单
            _Context.SetMenuId(MenuId);

            //读取MC2连接状态
            IsMC2Connection = UcfContext.T2.Connected;

            //初始化产品信息
            ProductInfoList = _productService.ProductInfoList;
            // The view binds directly to the services' own collections, so changes the services
            // make to them show up without copying.
            TopProductInfoList = _productService.TopProductInfoList;
            FundAssetExposure = _exposureService.FundAssetExposure;

            //添加事件
            _productService.ProductInfoTotalEventHandler += ProductService_ProductInfoTotalEventHandler;
            _productService.ProductNetValueEventHandler += ProductService_ProductNetValueEventHandler;
            // All service handlers are attached before Subscriber and Start run further down, so
            // events raised while starting are not missed.
            _productService.BeginRefreshDataEventHandler += ProductService_BeginRefreshDataEventHandler;
            _productService.EndRefreshDataEventHandler += ProductService_EndRefreshDataEventHandler;
            _productService.MC2SubscriberFailEventHandler += ProductService_MC2SubscriberFailEventHandler;

            //添加MC2连接事件
            _t2ConnectStatusService.ConnectEventHandler += T2ConnectEventHandler;
            _t2ConnectStatusService.DisconnectEventHandler += T2DisconnectEventHandler;

            // Both window registries are static and recreated on every load, so they are shared by
            // all instances and any entries from an earlier load are dropped.
            _openedWindowList = new Dictionary<string, HsWindow>();
            _openedPositionWindowList = new Dictionary<string, HsWindow>();

            // Net value data is bound to the service's collection; the three handlers below only
            // re-enable the toggles or report failures.
            ProductNetValueList = _netValueService.ProductNetValueList;
            _netValueService.ProductNetValueEventHandler += _productDetailService_ProductNetValueEventHandler;
            _netValueService.ProductNetValueNotDataEventHandler += _productDetailService_ProductNetValueNotDataEventHandler;
            _netValueService.ExecuteErrorMessageEventHandler += _netValueService_ExecuteErrorMessageEventHandler;

            //读取配置文件中保存的用户选择项
            IsDayLine = Settings.Default.IsDayLine;
            IsWeekLine = Settings.Default.IsWeekLine;
            IsMonthLine = Settings.Default.IsMonthLine;
            // IsExpandChart is read here alongside the three line flags from the same settings
            // store.
            IsExpandChart = Settings.Default.IsExpandChart;

            // Subscription and service start-up are grouped so that a failure in any of them is
            // logged and the user is told to close and reopen the screen.
            try
            {
                _productService.Subscriber(MenuId);
                _t2ConnectStatusService.Start();
                _noticeService.Start();
                _exposureService.Start();
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message);
                HsMessageBox.Show("重载加载异常，请关闭后重新打开");
            }
        }

        /// <summary>
        /// 未查询到该产品的产品净值时
        /// </summary>
        private void _productDetailService_ProductNetValueNotDataEventHandler()
        {
            // No data is still a finished request, so the toggles are re-enabled before the notice
            // is shown.
            IsNetValueEnabled = true;
            HsMessageBox.Show("未查询到产品净值", true);
        }

        /// <summary>
        /// 查询产品净值失败时
        /// </summary>
        private void _netValueService_ExecuteErrorMessageEventHandler(string message)
        {
            // The error text comes from the net value service and is shown as is after re-enabling
            // the toggles.
            IsNetValueEnabled = true;
            HsMessageBox.Show(message, true);
        }

        /// <summary>
        /// 当刷新产品净值后
        /// </summary>
        private void _productDetailService_ProductNetValueEventHandler()
        {
            // A successful net value load only needs to unlock the toggles; the chart updates
            // through the bound ProductNetValueList.
            IsNetValueEnabled = true;
        }

        /// <summary>
        /// 订阅失败回调方法
        /// </summary>
        /// <param name="errorMsg"></param>
        private void ProductService_MC2SubscriberFailEventHandler(string errorMsg)
        {
            try
            {
                // Invoke runs the delegate synchronously on the captured UI dispatcher, so the
                // warning box is created on the UI thread whichever thread raised the failure.
                _uiDispatcher.Invoke(new ThreadStart(delegate
                {
                    HsMessageBox.Show("产品净值监控消息订阅失败！", "警告");
                }), null);
            }
            catch (Exception ex)
            {
                // A failure to show the warning is logged and not rethrown into the product
                // service.
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 刷新数据结束回调方法
        /// </summary>
        private void ProductService_EndRefreshDataEventHandler()
        {
            IsRereshData = false;
        }

        /// <summary>
        /// 开始刷新数据回调方法
        /// </summary>
        private void ProductService_BeginRefreshDataEventHandler()
        {
            IsRereshData = true;
        }

        /// <summary>
        /// 断开连接回调方法
        /// </summary>
        private void T2DisconnectEventHandler()
        {
            // Only flips the flag when it actually changes, so repeated disconnect notifications
            // leave the property untouched.
            if (!IsMC2Connection)
                return;

            IsMC2Connection = false;
        }

        /// <summary>
        /// 已连接回调方法
        /// </summary>
        private void T2ConnectEventHandler()
        {
            // Same guard as the disconnect handler: a repeated connect notification does nothing.
            if (IsMC2Connection)
                return;

            IsMC2Connection = true;
        }

        /// <summary>
        /// 产品净值发生改变时刷新数据
        /// </summary>
        /// <param name="obj"></param>
        private void ProductService_ProductNetValueEventHandler(ObservableCollection<ProductInfo> obj)
        {
            // The changed collection passed in is not read; the callback only raises the refresh
            // flag, which the end-of-refresh callback later clears.
            IsRereshData = true;
        }

        /// <summary>
        ///总现金敞口回调方法
        /// </summary>
        /// <param name="totalAsset">总资产</param>
        /// <param name="totalExposure">总敞口</param>
        /// <param name="totalFundAsset">总现金</param>
        private void ProductService_ProductInfoTotalEventHandler(double totalAsset, double totalExposure,double totalFundAsset)
        {
            // Totals are copied as received; for example totals of 100, 30 and 70 set TotalAsset
            // 100, TotalExposure 30 and TotalFundAsset 70.
            TotalFundAsset = totalFundAsset;
            TotalAsset = totalAsset;
            TotalExposure = totalExposure;

           // Receiving totals is taken as proof that the MC2 link is up, even if no connect
           // callback arrived.
           IsMC2Connection = true;
        }

        /// <summary>
        ///  展示产品详情
        /// </summary>
        private void ShowDetailInfoAction(ProductInfo item)
        {
            // A null item, such as a command fired with no row, opens nothing.
            if (item == null) return;
            try
            {
                // At most one detail window exists per product account: an existing one is
                // restored from minimized if needed and activated instead of opening another.
                if (_openedWindowList.ContainsKey(item.ProdAccount))
                {
                    var win = _openedWindowList[item.ProdAccount];
                    if (win.WindowState == WindowState.Minimized)
                        win.WindowState = WindowState.Normal;

                    win.Activate();
                    return;
                }
                // The detail view model is given the product before Show so it has its data when
                // the window appears.
                var view = new ProductDetailWnd();
                ((ProductDetailVM) view.DataContext).CurrentProduct = item;
                view.Show();
                // The Closing handler removes the entry under the same ProdAccount key added on
                // the next line.
                view.Closing += View_Closing;
                _openedWindowList.Add(item.ProdAccount, view);
            }
            catch (Exception exception)
            {
                // Any failure here, including a DataContext that is not a ProductDetailVM, is
                // reported to the user and logged.
                HsMessageBox.Show("查看产品信息失败！");
                UcfContext.LogError(exception.Message);
            }
        }

        /// <summary>
        /// 移除_openedWindowList中的窗体
        /// </summary>
        private void View_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The key is read back from the detail view model's CurrentProduct, matching the
                // ProdAccount used when the window was registered.
                var vm = (ProductDetailVM) ((ProductDetailWnd)sender).DataContext;
                if(vm!=null)
                    _openedWindowList.Remove(vm.CurrentProduct.ProdAccount);
            }
            catch (Exception exception)
            {
                UcfContext.LogError(exception.Message);
            }
        }

        /// <summary>
        /// 窗口关闭后清除数据
        /// </summary>
        private void ClosingAction()
        {
            //保存用户勾选项
            try
            {
                // Only the three line choices are written back here; Save persists them so the
                // next LoadedAction restores them.
                Settings.Default.IsDayLine = IsDayLine;
                Settings.Default.IsMonthLine = IsMonthLine;
                Settings.Default.IsWeekLine = IsWeekLine;
                Settings.Default.Save();

                // View_Closing is detached before Close because it removes the entry from this
                // dictionary, and changing a Dictionary while foreach enumerates it throws
                // InvalidOperationException.
                foreach (var openedWindow in _openedWindowList)
                {
                    openedWindow.Value.Closing -= View_Closing;
                    openedWindow.Value.Close();
                }
                // Same reasoning for position windows: Position_Closing would otherwise remove
                // entries during the loop.
                foreach (var openedWindow in _openedPositionWindowList)
                {
                    openedWindow.Value.Closing -= Position_Closing;
                    openedWindow.Value.Close();
                }
            }
            catch (Exception exception)
            {
                UcfContext.LogError(exception.Message,"关闭打开的窗体异常");
            }

            // Teardown runs in its own try block, so a failure while closing child windows still
            // lets the handlers detach and the services stop.
            try
            {
                _productService.ProductInfoTotalEventHandler -= ProductService_ProductInfoTotalEventHandler;
                _productService.ProductNetValueEventHandler -= ProductService_ProductNetValueEventHandler;
                _productService.BeginRefreshDataEventHandler -= ProductService_BeginRefreshDataEventHandler;
                _productService.EndRefreshDataEventHandler -= ProductService_EndRefreshDataEventHandler;
                _netValueService.ProductNetValueEventHandler -= _productDetailService_ProductNetValueEventHandler;
                _netValueService.ProductNetValueNotDataEventHandler -= _productDetailService_ProductNetValueNotDataEventHandler;
                _netValueService.ExecuteErrorMessageEventHandler -= _netValueService_ExecuteErrorMessageEventHandler;
                _productService.MC2SubscriberFailEventHandler -= ProductService_MC2SubscriberFailEventHandler;
                // Unsubscribing from the product service happens after its handlers are detached,
                // so no callback reaches this view model during the unsubscribe.
                _productService.Desubcriber();
                // The T2 status service is stopped before its connect and disconnect handlers are
                // removed.
                _t2ConnectStatusService.Stop();
                _t2ConnectStatusService.ConnectEventHandler -= T2ConnectEventHandler;
                _t2ConnectStatusService.DisconnectEventHandler -= T2DisconnectEventHandler;
                _noticeService.Stop();
                _exposureService.Stop();
            }
            catch (Exception exception)
            {
                UcfContext.LogError(exception.Message,"ProductMonitorVM Closing异常");
            }
        }

        /// <summary>
        /// 参数设置（播放音频和设置间隔时间）
        /// </summary>
        private void ArgSettingAction()
        {
            try
            {
                var view = new ArgSettingWnd();
                // Owned by the plugin window, so the modal dialog stays on top of it.
                view.Owner = CurrentPlugin.PluginWindow;
                ((ArgSettingVM)view.DataContext).Close += () => {
                    try
                    {
                        // The stored interval is multiplied by 1000 before being passed on; for
                        // example a PlayInterval of 5 becomes 5000.
                        _noticeService.SetInterval(Settings.Default.PlayInterval * 1000);
                        view.Close();
                    }
                    catch (Exception exception)
                    {
                        UcfContext.LogError(exception.Message);
                    }
                };
                // ShowDialog blocks until the dialog closes, which the Close callback above
                // triggers after applying the interval.
                view.ShowDialog();
            }
            catch (Exception exception)
            {
                UcfContext.LogError(exception.Message);
            }
        }

        /// <summary>
        /// 产品信息列表选中产品时
        /// </summary>
        /// <param name="selectedItem"></param>
        private void ProductInfoSelectionChangedAction(ProductInfo selectedItem)
        {
            //重新加载，使用户点击产品详情的时候默认将现金敞口饼图置为收起状态
            SubProductInfoCurrentItem = null;

            // Clearing the sub-product selection first means even a null selection collapses any
            // expanded sub-product row.
            if (selectedItem == null)
                return;

            //将描点显示
            ShowExpandChart = Visibility.Visible;

            // A product group shows no chart of its own: unless the selection came through the
            // sub-product list, the chart is shrunk and its expand icon hidden, and no data is
            // requested.
            if (selectedItem.UnionType == UnionType.ProductGroup)
            {
                //当选中的项不是子产品的选择项时
                if(!_isSubProductInfoSelectionChanged)
                {
                    IsExpandChart = false;
                    ShowExpandChart = Visibility.Collapsed;
                }
                // The flag is consumed here in both branches, so it only affects the first outer
                // selection change after a sub-product pick.
                _isSubProductInfoSelectionChanged = false;
                return;
            }

            // For a single product the flag is cleared and its data is requested like any other
            // selection.
            _isSubProductInfoSelectionChanged = false;
            //根据状态请求图表数据
            GetProductInfo(selectedItem);
        }

        /// <summary>
        /// 是否在展开的子产品项中选择项变化了
        /// </summary>
        private bool _isSubProductInfoSelectionChanged;

        /// <summary>
        /// 子产品集合选择变化事件
        /// </summary>
        /// <param name="e"></param>
        private void SubProductInfoSelectionChangedHandler(SelectionChangedEventArgs e)
        {
            // The flag tells the next outer selection change that it came from inside an expanded
            // group, so that change must not collapse the chart.
            _isSubProductInfoSelectionChanged = true;
            ShowExpandChart = Visibility.Visible;
            // Marking the routed SelectionChanged event handled stops it from bubbling to the
            // outer product grid's selection handling.
            e.Handled = true;
            // A deselection carries no added items, so nothing is loaded for it.
            if (e.AddedItems.Count == 0)
                return;

            // Only the first added item is used; a non-ProductInfo item is ignored.
            var selectedItem = e.AddedItems[0] as ProductInfo;
            if (selectedItem == null)
                return;

            SubProductInfoSelectionChangedAction(selectedItem);
        }

        /// <summary>
        /// 子产品集合选中项发生变化
        /// </summary>
        /// <param name="selectedItem"></param>
        private void SubProductInfoSelectionChangedAction(ProductInfo selectedItem)
        {
            //根据按钮的状态获取状态数据
            GetProductInfo(selectedItem);
        }

        /// <summary>
        /// 根据产品信息请求产品敞口和净值信息
        /// </summary>
        /// <param name="selectedItem"></param>
        private void GetProductInfo(ProductInfo selectedItem)
        {
            // CurrentItem is stored first because the day and month actions read it for the
            // account to query.
            CurrentItem = selectedItem;
            // Toggles stay disabled until the net value service reports data or no data, unless
            // no net value request is issued.
            IsNetValueEnabled = false;
            //根据用户的选择去显示相应的日线和月线界面
            if (IsDayLine)
            {
                // Day line wins when both day and month flags are set; the week flag alone issues
                // no request and falls to the else branch.
                DayLineCheckedAction();
            }
            else if (IsMonthLine)
            {
                MonthLineCheckedAction();
            }
            else
            {
                IsNetValueEnabled = true;
            }

            //根据产品信息ID查询产品敞口信息
            _exposureService.ProdAccount = selectedItem.ProdAccount;
            // The account is assigned before Execute so the exposure query runs for the newly
            // selected product.
            _exposureService.Execute();
            _exposureInfo.Value = selectedItem.Exposure;

            _fundAssetInfo.Value = selectedItem.FundAsset;
        }

        /// <summary>
        /// 选中月线事件
        /// </summary>
        private void MonthLineCheckedAction()
        {
            // Before any product has been selected there is no account to query, so the toggle
            // does nothing.
            if (CurrentItem == null)
                return;

            // Locks the toggles until the net value service raises one of its three outcome
            // events.
            IsNetValueEnabled = false;
            _netValueService.GetProductNetValueByMonth(CurrentItem.ProdAccount);
        }

        /// <summary>
        /// 选中日线事件
        /// </summary>
        private void DayLineCheckedAction()
        {
            if (CurrentItem == null)
                return;
            IsNetValueEnabled = false;
            // Same pattern as the month line: disable the toggles, then request day-line values
            // for the current account.
            _netValueService.GetProductNetValueByDay(CurrentItem.ProdAccount);
        }

        /// <summary>
        /// 产品信息表格的双击事件
        /// </summary>
        private void ProductInfoPreviewMouseDoubleClickAction()
        {
            // Double-clicking a row only enlarges the chart; selection handling is left to the
            // selection command.
            IsExpandChart = true;
        }

        /// <summary>
        /// Static registry of position windows keyed by product account, shared by all instances
        /// and emptied through Position_Closing.
        /// </summary>
        private static Dictionary<string, HsWindow> _openedPositionWindowList;

        /// <summary>
        /// 打开持仓窗口
        /// </summary>
        /// <param name="info">当前选中的产品信息</param>
        private void OpenPositsionAction(ProductInfo info)
        {
            try
            {
                // As with detail windows, one position window per account: an existing one is
                // restored and activated.
                if (_openedPositionWindowList.ContainsKey(info.ProdAccount))
                {
                    var win=_openedPositionWindowList[info.ProdAccount];
                    if (win.WindowState == WindowState.Minimized)
                        win.WindowState = WindowState.Normal;

                    win.Activate();

                    return;
                }

                var view = new OpenPositionsWnd();
                var vm = (OpenPositionsVM) view.DataContext;
                // The account is set on the view model before Show, and Position_Closing later
                // reads it back as the dictionary key.
                vm.ProdAccount = info.ProdAccount;
                view.Closing += Position_Closing;
                view.Show();
                // Registered after Show, so the entry is added once the window is already open.
                _openedPositionWindowList.Add(info.ProdAccount,view);
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message, "OpenPositsionAction");
            }
        }

        /// <summary>
        /// 持仓界面释放资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Position_Closing(object sender, EventArgs e)
        {
            try
            {
                var view = (OpenPositionsWnd)sender;
                var viewModel = (OpenPositionsVM)view.DataContext;
                // Removing an account that is not present just returns false, so a second close
                // notification does not throw.
                _openedPositionWindowList.Remove(viewModel.ProdAccount);
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message,"Position_Closing");
            }
        }

        #endregion

        #region IHandle<string> Members

        /// <summary>
        /// 消息处理方法
        /// </summary>
        /// <param name="value">消息数据</param>
        /// <param name="srcHandleID">来源ID</param>
        public void MsgHandle(string value, string srcHandleID = null)
        {
            // Only messages whose source ID equals the context's refresh ID are acted on; the
            // default null source is ignored unless that ID is null.
            if (srcHandleID == _Context.REFRESH_MSG)
            { //接收收到刷新消息后,关闭产品监控插件再打开
                // Closes the plugin for this menu ID and reopens this view by assembly and type
                // name, so a new instance runs LoadedAction again from scratch.
                UcfContext.PluginOper.ClosePlugin(@"Menu_360720");
                HsufContext.OpenPlugin("PBOX.ProductMonitor.dll", "PBOX.ProductMonitor.Views.ProductMonitorView");
            }
        }
        #endregion
    }
}
