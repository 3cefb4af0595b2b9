/*
 * View model for the summary window: it subscribes itself to the shared event aggregator when
 * constructed and resets MenuId to 0 when the loaded command runs.
 */
using HSUCF.WPF.Core;
using PBOX.Domain;
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq.Expressions;
using HSUCF.WPF.Controls;
using PBOX.Domain.Models;


namespace PBOX.RiskQry.ViewModel {
    public class SummaryInfoVM : ViewModelBase {

        public SummaryInfoVM() {
            //注册订阅消息
            UcfContext.EventAggregator.Subscribe(this);
        }
        public Action CloseWindow;

        #region 数据及绑定命令
        //菜单Id
        public int MenuId {
            get { return GetValue(() => MenuId); }
            set { SetValue(() => MenuId, value); }
        }
      
        #endregion
        
        #region 命令
        //窗口加载完毕命令
        public ICommand LoadedCommand {
            get {
                // A new RelayCommand is built on every read of LoadedCommand, and each one runs
                // LoadedAction.
                return new RelayCommand(LoadedAction);
            }
        }

        //窗口加载完毕之后
        private void LoadedAction() {
            this.MenuId = 0;
        }
        #endregion


    }


}
