/*
 * View model for the risk-monitor plugin's lifecycle. On load it sets the menu id, builds the
 * risk-status choices, publishes a switch-on message for trade and risk listening, and starts the
 * notice service obtained from UcfContext. On closing it publishes switch-off, clears both context
 * flags, and stops that service. The settings command opens a modal dialog, and when the dialog's
 * view model raises Close it applies the saved play interval to the notice service.
 */
using System;
using PBOX.ShareRiskMonitor.Services;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Core;
using PBOX.ShareRiskMonitor.Core.Types;
using HSUF.Framework.Core.Plugin;
using System.Windows.Input;
using HSUCF.WPF.Core;
using PBOX.ShareRiskMonitor.Views;
using System.Collections.ObjectModel;
using HSUF.Framework.Models;
using System.Windows;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// 风险监控VM
    public class MonitorVM : UfcViewModel
    {

        /// 通知服务
        private readonly NoticeService _noticeService = null;
        
        #region && 构造函数
        /// 构造函数
        public MonitorVM()
        {
            //风险通知服务
            _noticeService = UcfContext.GetObj<NoticeService>();
        }
        #endregion
        #region && 属性

        /// 风险状态集合
        public ObservableCollection<NameValue> TriggerRiskItems
        {
            get { return this.GetValue(() => TriggerRiskItems); }
            set { this.SetValue(() => TriggerRiskItems, value); }
        }
        #endregion
        #region 命令
        /// 插件加载
        public ICommand PluginLoadedCommand
        {
            get
            {
                // Wired to PluginOpendeAction, which only sets the menu id. The list setup and
                // service start run through PluginOpendeCommand.
                return new RelayCommand(PluginOpendeAction);
            }
        }
        /// 插件卸载
        public ICommand PluginClosingCommand
        {
            get
            {
                return new RelayCommand(PluginClosingAction);
            }
        }
        /// 插件打开
        public ICommand PluginOpendeCommand
        {
            get
            {
                return new RelayCommand(PluginLoadedAction);
            }
        }
        /// 启停配置
        public ICommand ArgSettingCommand
        {
            get
            {
                return new RelayCommand(() => ArgSettingAction());
            }
        }
        #endregion
        #region && 处理函数

        #region &插件处理

        /// 插件加载
        private void PluginLoadedAction()
        {
            _Context.SetMenuId(MenuId);
            // A fresh collection on every call, so loading again does not duplicate the three
            // entries.
            TriggerRiskItems = new ObservableCollection<NameValue>();
            // Values are the enum member names, so consumers match them against the
            // TriggerFlagsType text.
            TriggerRiskItems.Add(new NameValue() { Name = "正常", Value = TriggerFlagsType.Normal.ToString() });
            TriggerRiskItems.Add(new NameValue() { Name = "警告", Value = TriggerFlagsType.Warn1.ToString() });
            TriggerRiskItems.Add(new NameValue() { Name = "平仓", Value = TriggerFlagsType.Stop.ToString() });

            //打开交易及风控监听开关
            UcfContext.EventAggregator.Publish(MonitorSwitch.On, true, HandleMessageType.MONITOR_SWITCH);
            //开启风险提醒通知服务
            _noticeService.Start();
        }

        /// 插件卸载
        private void PluginClosingAction()
        {
            //关闭交易及风控监听开关
            UcfContext.EventAggregator.Publish(MonitorSwitch.Off, false, HandleMessageType.MONITOR_SWITCH);
            // The chained assignment sets both Trade_Flag and Prod_Flaf to false.
            _Context.Prod_Flaf = _Context.Trade_Flag = false;
            //关闭风险提醒通知服务
            _noticeService.Stop();
        }
        /// 插件打开
        private void PluginOpendeAction()
        {
            _Context.SetMenuId(MenuId);
        }
        #endregion
        #region & 启停配置
        /// 启停配置
        private void ArgSettingAction()
        {
            try
            {
                var view = new ArgSettingWnd();
                // Owning the dialog to the plugin window keeps it in front of that window while
                // open.
                view.Owner = CurrentPlugin.PluginWindow;
                (view.DataContext as ArgSettingVM).Close += () =>
                {
                    try
                    {
                        // The setting is in seconds and the service takes milliseconds, so 5
                        // becomes 5000. If this throws, the error is logged and the window is not
                        // closed.
                        _noticeService.SetInterval(Properties.Settings.Default.PlayInterval * 1000);
                        view.Close();
                    }
                    catch (Exception ex)
                    {
                        UcfContext.LogError(ex.Message);
                        return;
                    }
                };
                view.ShowDialog();
            }
            catch (Exception ex)
            {
                // Covers failures while building or showing the dialog, including a DataContext
                // that is not an ArgSettingVM. These are logged rather than rethrown.
                UcfContext.LogError(ex.Message);
                return;
            }
        }
        #endregion
        #endregion
    }
}
