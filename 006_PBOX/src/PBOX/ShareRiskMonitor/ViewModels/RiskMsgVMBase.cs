/*
 * Base view model for risk-message screens: it resolves a monitoring service of type T, subscribes
 * to the monitor-switch event and exposes commands whose handlers subclasses supply. When
 * monitoring is switched on, MsgHandle takes the service's filter condition and message list for
 * binding and starts the service. When it is switched off, it closes every popup and stops the
 * service. Popup windows for close-out and trade-right setting are opened through OpenWindow,
 * which keeps one window per message and window kind in _openedWndCache. View_Closing and
 * ClearOpenWnd remove entries from that cache.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Core.Controls;
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.Condition;
using PBOX.ShareRiskMonitor.Services.RiskMsg;
using PBOX.ShareRiskMonitor.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// 风险消息界面ViewModel基类
    /// </summary>
    internal abstract class RiskMsgVMBase<T> : NestedViewModel, IRiskMsgVM, IHandle<MonitorSwitch> where T : IRiskMsgSub
    {
        #region 字段

        /// <summary>
        /// Resolved once in the constructor and never reassigned, so every MsgHandle call starts or
        /// stops the same service instance.
        /// </summary>
        private readonly T _riskMsgService;

        /// <summary>
        /// 记录已打开窗口；Key为组合唯一ID
        /// </summary>
        protected Dictionary<string, OpenPositionsWnd> _openedwndCache = new Dictionary<string, OpenPositionsWnd>();
        /// <summary>
        /// 记录弹出窗口缓存；Key为组合唯一ID
        /// </summary>
        private Dictionary<string, HsWindow> _openedWndCache = new Dictionary<string, HsWindow>();
        #endregion

        #region 属性

        /// <summary>
        /// 风险消息服务
        /// </summary>
        protected T RiskMsgService
        {
            get { return _riskMsgService; }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        public MonitorFilterCondition FilterCondition
        {
            get { return GetValue(() => FilterCondition); }
            set { SetValue(() => FilterCondition, value); }
        }

        /// <summary>
        /// 风险消息列表
        /// </summary>
        public ObservableCollection<RiskMsgBase> RiskMsgList
        {
            get { return GetValue(() => RiskMsgList); }
            set { SetValue(() => RiskMsgList, value); }
        }

        /// <summary>
        /// 选择的风险消息
        /// </summary>
        public RiskMsgBase RiskMsgSelectedItem
        {
            get { return GetValue(() => RiskMsgSelectedItem); }
            set { SetValue(() => RiskMsgSelectedItem, value); }
        }

        /// <summary>
        /// 股东全选标识
        /// </summary>
        public virtual bool? IsSecuHoldCheckedAll
        {
            get { return GetValue(() => IsSecuHoldCheckedAll); }
            set { SetValue(() => IsSecuHoldCheckedAll, value); }
        }

        /// <summary>
        /// 股东是否全部加载
        /// </summary>
        public bool IsSecuHoldStockLoaded
        {
            get { return GetValue(() => IsSecuHoldStockLoaded); }
            set { SetValue(() => IsSecuHoldStockLoaded, value); }
        }

        /// <summary>
        /// 风险消息加载中
        /// </summary>
        public bool IsRiskMsgLoading
        {
            get { return GetValue(() => IsRiskMsgLoading); }
            set { SetValue(() => IsRiskMsgLoading, value); }
        }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PaginationInfo PageInfo
        {
            get { return GetValue(() => PageInfo); }
            set { SetValue(() => PageInfo, value); }
        }

        #endregion

        #region 命令

        /// <summary>
        /// 加载
        /// </summary>
        public ICommand LoadedCommand
        {
            // Each read of this and the other command properties builds a new RelayCommand; the
            // commands hold no state of their own.
            get { return new RelayCommand(() => Loaded()); }
        }

        /// <summary>
        /// 股东选择改变
        /// </summary>
        public ICommand SecuHoldSourceUpdatedCommand
        {
            get { return new RelayCommand(() => SecuHoldSourceUpdated()); }
        }

        /// <summary>
        /// 股东全选
        /// </summary>
        public ICommand SecuHoldAllCheckedCommand
        {
            get { return new RelayCommand(() => SecuHoldAllChecked()); }
        }

        /// <summary>
        /// 风险消息选择改变
        /// </summary>
        public ICommand RiskMsgSelectionChangedCommand
        {
            get { return new RelayCommand(() =>
            {
                // The select-all flag is reset to false before the subclass handler runs, so the
                // handler starts from an unchecked state for the newly selected message.
                IsSecuHoldCheckedAll = false;
                RiskMsgSelectionChanged();
            }); }
        }

        /// <summary>
        /// 风险操作按钮点击指令
        /// </summary>
        public ICommand RiskMsgOperationCommand
        {
            get { return new RelayCommand<RiskMsgBase>(msg => 
            {
                // A null command parameter is ignored, so no window is opened without a message.
                if (msg == null)
                    return;

                RiskMsgOperation(msg);
            }); }
        }

        /// <summary>
        /// 风险权限设置指令
        /// </summary>
        public ICommand RiskTradeRightSetCommand
        {
            get
            {
                return new RelayCommand<RiskMsgBase>(msg =>
                {
                    if (msg == null)
                        return;

                    RiskTradeRightSet(msg);
                });
            }
        }

        #endregion
        /// <summary>
        /// 加载时执行
        /// </summary>
        protected abstract void Loaded();

        /// <summary>
        /// 股东下拉框状况改变时执行
        /// </summary>
        protected abstract void SecuHoldSourceUpdated();

        /// <summary>
        /// 全选股东checkbox全部选择时执行
        /// </summary>
        protected abstract void SecuHoldAllChecked();

        /// <summary>
        /// 风险消息改变时执行
        /// </summary>
        protected abstract void RiskMsgSelectionChanged();

        /// <summary>
        /// 平仓窗口关闭时执行
        /// </summary>
        protected abstract void OpenPosistionClosed();

        /// <summary>
        /// 初始化
        /// </summary>
        public RiskMsgVMBase()
        {
            // Registering under MONITOR_SWITCH is what routes monitor-switch events to MsgHandle
            // below, which ignores any other handle ID.
            UcfContext.EventAggregator.Subscribe(this, HandleMessageType.MONITOR_SWITCH);
            // The service instance comes from the UCF object container keyed by type T; subclasses
            // reach it only through RiskMsgService.
            _riskMsgService = UcfContext.GetObj<T>(null);
            IsSecuHoldCheckedAll = false;

        }


        /// <summary>
        /// 监控开关处理
        /// </summary>
        /// <param name="value">监控开关</param>
        /// <param name="srcHandleID">处理标识</param>
        public void MsgHandle(MonitorSwitch value, string srcHandleID = null)
        {
            // Null, blank or non-matching IDs return early, so only events published with the
            // MONITOR_SWITCH ID change monitoring state.
            if (string.IsNullOrWhiteSpace(srcHandleID)
                || srcHandleID != HandleMessageType.MONITOR_SWITCH)
                return;

            switch (value)
            {
                case MonitorSwitch.On:
                    // The filter and list are taken from the service before Start, so bindings
                    // already point at the service's data when it begins filling it; start errors
                    // are shown through ErrorMsg.
                    FilterCondition = RiskMsgService.FilterCondition;
                    RiskMsgList = RiskMsgService.RiskMsgList;
                    // 开始监控
                    RiskMsgService.Start(_Context.MenuId,
                        msg => ErrorMsg(msg, true));
                    break;
                case MonitorSwitch.Off:
                default:
                    // Any value other than On, including unexpected enum values, is treated as
                    // Off: popups are closed first, then the service is stopped.
                    ClearOpenWnd();
                    // 停止监控
                    RiskMsgService.Stop();
                    break;
            }
        }

        /// <summary>
        /// 验证checkbox的选中情况
        /// </summary>
        /// <param name="list">需要验证的列表</param>
        /// <returns></returns>
        protected bool? IsCheckedState(IList<CheckedModel> list)
        {
            //全部选择
            if (list.All(s => s.IsChecked))
                return true;
            //全部未选择
            if (list.All(s => !s.IsChecked))
                return false;
            //部分选择
            return null;
        }

        /// <summary>
        /// 打开一键平仓窗体
        /// </summary>
        /// <param name="msg">风险消息</param>
        protected virtual void RiskMsgOperation(RiskMsgBase msg)
        {
            try
            {
                // The callback runs only when a new window is created; if one is already open for
                // this message, it is just activated and the view model is not set up again.
                OpenWindow<OpenPositionsWnd, OpenPositionsVM>(msg,
                    (wnd, vm) =>
                    {
                        // 预警平仓窗口只处理所开的预警，不跟随客户持仓页选择的产品
                        UcfContext.EventAggregator.Unsubscribe(vm);
                        // Owner and RiskMsg are set before OpenWindow shows the window, so the
                        // close-out view model has its message when it first appears.
                        vm.Owner = wnd;
                        vm.RiskMsg = msg;
                    });
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message, "RiskMsgOperation");
                ErrorMsg("打开平仓窗体失败！", true);
            }
        }

        /// <summary>
        /// 风险权限设置
        /// </summary>
        /// <param name="msg"></param>
        private void RiskTradeRightSet(RiskMsgBase msg)
        {
            try
            {
                // Passes true for isDialog, so the rights window is modal and this call returns
                // only after it closes.
                OpenWindow<RiskTradeRightsSetWnd, RiskTradeRightsSetVM>(msg, (wnd, vm) => vm.RiskMsg = msg, true);
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message, "RiskTradeRightSet");
                ErrorMsg("打开权限设置窗体失败！", true);
            }
        }

        /// <summary>
        /// 弹出窗体关闭事件
        /// </summary>
        private void View_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // The cache entry that holds this window is found by value and removed.
                var openWndKey = _openedWndCache.FirstOrDefault(p => ReferenceEquals(p.Value, sender)).Key;
                // The cache is searched by window reference because the handler only receives the
                // sender; a window not in the cache yields a null key and nothing is removed.
                if (openWndKey != null)
                    _openedWndCache.Remove(openWndKey);

                // The subclass hook runs on every popup close, including the trade-right window,
                // not only the close-out window.
                OpenPosistionClosed();
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message, "RiskMsgOperation");
            }
        }

        /// <summary>
        /// 清空已弹出的窗体
        /// </summary>
        private void ClearOpenWnd()
        {
            foreach (var item in _openedWndCache)
            {
                // The handler is detached before Close, so View_Closing does not remove entries
                // from _openedWndCache while this loop enumerates it; doing so would throw an
                // InvalidOperationException.
                item.Value.Closing -= View_Closing;
                item.Value.Close();
            }

            // The cache is cleared after the loop rather than entry by entry, because removing
            // items inside a foreach over the dictionary is not allowed.
            _openedWndCache.Clear();
        }

        /// <summary>
        /// 打开Win
        /// </summary>
        /// <typeparam name="TWnd">窗体类型</typeparam>
        /// <typeparam name="TVM">ViewModel类型</typeparam>
        /// <param name="msg">风险消息对象</param>
        /// <param name="setViewModel">设置窗体属性</param>
        /// <param name="isDialog">是否弹出为模态窗体</param>
        private void OpenWindow<TWnd, TVM>(RiskMsgBase msg, Action<TWnd, TVM> setViewModel, bool isDialog = false)
            where TWnd : HsWindow, new()
            where TVM : ViewModelBase, IWindow, new()
        {
            var wnd = new HsWindow();
            // 窗体唯一标识
            string openWndKey = string.Format("{0}.{1}", msg.Key, typeof(TVM).Name);

            // Each key is message key plus view-model type name, e.g. "A1.OpenPositionsVM", so one
            // message can have one close-out window and one rights window open at once, while a
            // repeat request only activates the existing window.
            if (!_openedWndCache.TryGetValue(openWndKey, out wnd))
            {
                wnd = new TWnd();
                // The view model is taken from the new window's DataContext, so the window type is
                // expected to create its own TVM.
                var vm = wnd.DataContext as TVM;
                setViewModel(wnd as TWnd, vm);
                wnd.Closing += View_Closing;
                // Closing through the view model goes through wnd.Close, which raises Closing and
                // so runs View_Closing to clear the cache entry.
                vm.ClosedAction = () => wnd.Close();
                // The entry is added before Show or ShowDialog; ShowDialog blocks until the window
                // closes, and by then View_Closing has already removed this entry.
                _openedWndCache.Add(openWndKey, wnd);
                // 弹出非模态窗体
                if (!isDialog)
                    wnd.Show();// 弹出模态窗体
                else
                    wnd.ShowDialog();
            }
            else
                wnd.Activate();
        }

    }
}
