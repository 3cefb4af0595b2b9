/*
 * Lets the user pick rows from a list of SecuDataEnterModel items and import each checked row
 * through its own FuncReqDataEnterMain task, writing progress to the view's log box. Loading
 * builds the list through SecuDtaEnterInit and checks every row. Running the import disables the
 * rows, queues one task per checked row on a stack, and KeepPoolNum starts no more than
 * MyConsts.MAX_FUNC_ENTER of them at once. Each task is handed this view model, and EnterOverDeal
 * must be called once per started task: it counts the task as finished, frees its slot and starts
 * the next. When the finished count reaches the number of checked rows, MemoSync sends an F365107
 * request, a summary box is shown and the rows are enabled again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Business;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.ImportTradedata.Common;
using PBOX.ImportTradedata.Imp;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Command;
using CommandManager = PBOX.ImportTradedata.Sdk.Command.CommandManager;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Service;
using PBOX.ImportTradedata.Service.ISerivce;
using PBOX.UI.UserControls;

namespace PBOX.ImportTradedata.ViewModels
{
    /// <summary>
    /// 接口数据转入Vm
    /// </summary>
    public class InterfaceDataImportVM : UfcViewModel, IDataEnterVm
    {
        private CommandManager cmdManager;
        private ICommonService service;
        private IQryTradeAccountService qryTradeAccountService;


        /// <summary>
        /// The injected ICommonService is kept for SecuDtaEnterInit on load. The trade-account
        /// service is taken from UcfContext and queried at once: on success a copy of the returned
        /// list goes into the shared _Context, and on failure a message box is shown.
        /// </summary>
        public InterfaceDataImportVM(ICommonService service)
        {
            cmdManager = _Context.CmdManager;

            lockerA = new object();
            lockerB = new object();

            dataEnterMainStack = new Stack<FuncReqDataEnterMain>();
            qryTradeAccountService = UcfContext.GetObj<QryTradeAccountService>();
            this.service = service;
            this.SecuDataEnter_InfoList = new ObservableCollection<SecuDataEnterModel>();
            qryTradeAccountService.GetTradeAccountDate(list =>
            {
                _Context.tradeaccuntList = new List<F360217_Info>(list);
            }, msg => HsMessageBox.Show(msg));
        }

        #region Propertys

        /// <summary>
        /// 页面筛选实体账号集合
        /// </summary>
        public ObservableCollection<SecuDataEnterModel> SecuDataEnter_InfoList
        {
            get { return GetValue(() => SecuDataEnter_InfoList); }
            set { SetValue(() => SecuDataEnter_InfoList, value); }
        }


        /// <summary>
        /// 全选或者反选
        /// </summary>
        public bool? IsChecked
        {
            // Tri-state header check: true when every row is checked, false when none are, and
            // null when only some are, as set by CheckAllJudge and PluginLoadedAction.
            get { return GetValue(() => IsChecked); }
            set { SetValue(() => IsChecked, value); }
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool IsEnabled
        {
            get { return GetValue(() => IsEnabled); }
            set { SetValue(() => IsEnabled, value); }
        }

        #endregion Propertys

        #region Commands

        /// <summary>
        /// 加载加载事件
        /// </summary>
        public ICommand PluginLoadedCommand
        {
            // Each read of a command property builds a new RelayCommand around the same method.
            get
            {
                return new RelayCommand(PluginLoadedAction);
            }
        }

        /// <summary>
        /// 清空日志
        /// </summary>
        public ICommand ClearLogInfoCommand
        {
            get
            {
                return new RelayCommand(ClearLogInfo);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new RelayCommand(Refresh);
            }
        }

        /// <summary>
        /// 数据转入
        /// </summary>
        public ICommand ExecuDataEnterCommand
        {
            get
            {
                return new RelayCommand(ExecuDataEnterAction);
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        public ICommand CheckAllCommand
        {
            get
            {
                // The bool command parameter is applied to every row.
                return new RelayCommand<bool>(isChecked => CheckAll(isChecked));
            }
        }

        /// <summary>
        /// 全选判断(是否全选中)
        /// </summary>
        public ICommand CheckAllJudgeCommand
        {
            get
            {
                return new RelayCommand<bool>(isChecked => CheckAllJudge(isChecked));
            }
        }

        #endregion Commands

        #region PluginLoadedAction

        /// <summary>
        /// 载入事件
        /// </summary>
        private void PluginLoadedAction()
        {
            // A new loader is built on every load, so the list is read again with the current
            // _Context.tradeaccountStr. The previous collection and its check marks are replaced.
            this.dataInit = new SecuDtaEnterInit(service, _Context.tradeaccountStr);
            this.SecuDataEnter_InfoList = this.dataInit.SecuConfigDataList;
            // A non-empty list starts fully selected, and an empty one leaves the header
            // unchecked; in both cases the rows and the page are then enabled.
            if (SecuDataEnter_InfoList != null && SecuDataEnter_InfoList.Count > 0)
            {
                CheckAll(true);
                this.IsChecked = true;
            }
            else
            {
                this.IsChecked = false;
            }
            EnableAll(true);
        }

        #endregion PluginLoadedAction

        #region ExecuDataEnterAction

        /// <summary>
        /// 数据转入Action
        /// </summary>
        private void ExecuDataEnterAction()
        {
            DataEnterOperate();
        }

        #endregion ExecuDataEnterAction

        #region ClearLogInfo

        /// <summary>
        /// 清空日志
        /// </summary>
        private void ClearLogInfo()
        {
            ((UI.UserControls.LogTextBoxUC)((Views.InterfaceDataImportView)this.CurrentPlugin).ucLogTextBox).ClearLogList();
        }

        #endregion ClearLogInfo

        #region Refresh

        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
            // The log is cleared before reloading, so the new list starts with an empty log.
            this.ClearLogInfo();
            this.PluginLoadedAction();
        }

        #endregion Refresh

        #region DataEnterOperate

        /// <summary>
        /// lockerA guards finishedNum and hasError in EnterOverDeal, and lockerB guards the
        /// pending-task stack in KeepPoolNum. finishedNum counts tasks reported done, currMainNum
        /// counts tasks started but not yet reported, and once hasError is set it stays true for
        /// the rest of the run.
        /// </summary>
        private Object lockerA, lockerB;
        private int finishedNum;
        private bool hasError;
        private int currMainNum;
        private Stack<FuncReqDataEnterMain> dataEnterMainStack;
        private SecuDtaEnterInit dataInit;

        private void DataEnterOperate()
        {
            // The query is deferred, so each Count() and ToList() below reads the rows' check
            // marks again.
            var selectSecuDtaEnterModel = from s in SecuDataEnter_InfoList where s.IsChecked == true select s;
            int num = selectSecuDtaEnterModel.Count();
            if (selectSecuDtaEnterModel == null || num == 0)
            {
                ShowMessageBox("请选择需要转入的表文件", "info");
                return;
            }
            // Rows and the page stay disabled until EnterOverDeal sees the last task finish.
            EnableAll(false);

            LogPrint("异步执行数据转入处理开始...", false);

            // Counters and the stack are reset so totals from a previous run do not carry into
            // this one.
            hasError = false;
            finishedNum = 0;
            currMainNum = 0;
            dataEnterMainStack.Clear();
            // Pushing from last to first makes Pop return rows in list order: checked rows A, B, C
            // are pushed as C, B, A and started as A, B, C.
            for (int i = selectSecuDtaEnterModel.Count() - 1; i >= 0; i--)
            {
                dataEnterMainStack.Push(new FuncReqDataEnterMain(selectSecuDtaEnterModel.ToList()[i], this));
            }
            // This call starts the first batch; EnterOverDeal starts the later ones.
            KeepPoolNum();
        }

        #endregion DataEnterOperate

        #region LogPrint

        /// <summary>
        /// LogPrint
        /// </summary>
        /// <param name="message"></param>
        /// <param name="isError"></param>
        public void LogPrint(string message, bool isError)
        {
            // Null or empty messages are dropped without logging.
            if (!String.IsNullOrEmpty(message))
            {
                // The write is posted to the UI dispatcher, so callers on any thread can use it,
                // and the call returns before the line is written.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    UI.UserControls.LogTextBoxUC log = ((Views.InterfaceDataImportView)this.CurrentPlugin).ucLogTextBox;
                    SolidColorBrush brush = null;
                    // Errors are drawn in red and go to the error log; all other messages are
                    // black and go to the warning log, under the same category.
                    if (isError)
                    {
                        brush = new SolidColorBrush(Colors.Red);
                        UcfContext.LogError(message, "数据转入");
                    }
                    else
                    {
                        brush = new SolidColorBrush(Colors.Black);
                        UcfContext.LogWarn(message, "数据转入");
                    }
                    log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message, brush);
                }));
            }
        }

        #endregion LogPrint

        #region ShowMessageBox

        /// <summary>
        /// 消息框
        /// </summary>
        /// <param name="message"></param>
        /// <param name="type"></param>
        private void ShowMessageBox(string message, string type)
        {
            // Any type other than "info" or "error" shows nothing.
            if ("info".Equals(type))
            {
                HsMessageBox.Show(message, "提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else if ("error".Equals(type))
            {
                HsMessageBox.Show(message, "错误", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        #endregion ShowMessageBox

        #region EnterOverDeal

        /// <summary>
        /// EnterOverDeal
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="message"></param>
        public void EnterOverDeal(bool isError, string message)
        {
            // All bookkeeping runs on the UI thread through the dispatcher.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The target count is taken again from the rows' current check marks; it is not
                // stored when the run starts.
                var selectSecuDtaEnterModel = from s in SecuDataEnter_InfoList where s.IsChecked == true select s;
                LogPrint(message, isError);
                lock (lockerA)
                {
                    // hasError is sticky. Example: three checked rows finishing ok, error, ok
                    // leave finishedNum at 3 and hasError true, so the error box is shown.
                    finishedNum++;
                    hasError = isError || hasError;

                    // Only the report that brings the count up to the number of checked rows
                    // triggers the memory-table sync, the summary box and re-enabling.
                    if (finishedNum == selectSecuDtaEnterModel.Count())
                    {
                        MemoSync();
                        LogPrint("异步执行数据转入处理完成！", false);
                        if (hasError)
                        {
                            ShowMessageBox("转入存在错误，请查看", "error");
                        }
                        else
                        {
                            ShowMessageBox("转入成功", "info");
                        }

                        EnableAll(true);
                    }

                    // Each report frees one slot and fills it again from the stack, so the pool
                    // stays full until the stack is empty.
                    currMainNum--;
                    KeepPoolNum();
                }
            }));
        }

        #endregion EnterOverDeal

        #region KeepPoolNum

        /// <summary>
        /// KeepPoolNum
        /// </summary>
        private void KeepPoolNum()
        {
            // Starts pending tasks until currMainNum reaches MyConsts.MAX_FUNC_ENTER or the stack
            // is empty. With a limit of 2 and five rows, the first call starts two tasks; each
            // later report lowers currMainNum to 1 and starts one more, until none are left.
            lock (lockerB)
            {
                while (dataEnterMainStack.Count > 0)
                {
                    if (currMainNum >= MyConsts.MAX_FUNC_ENTER)
                    {
                        break;
                    }
                    // DataEnterExe runs while lockerB is held, and the counter rises only after
                    // that call returns.
                    dataEnterMainStack.Pop().DataEnterExe();
                    currMainNum++;
                }
            }
        }

        #endregion KeepPoolNum

        #region CheckAll

        /// <summary>
        /// 全选或者取消全选
        /// </summary>
        /// <param name="isChecked"></param>
        private void CheckAll(bool isChecked)
        {
            // Only the rows change here; the header IsChecked is left alone.
            foreach (SecuDataEnterModel secu in this.SecuDataEnter_InfoList)
            {
                secu.IsChecked = isChecked;
            }
        }

        #endregion CheckAll

        #region EnableAll

        /// <summary>
        /// 编辑按钮禁用或者取消禁用
        /// </summary>
        /// <param name="isEnabled"></param>
        private void EnableAll(bool isEnabled)
        {
            // The rows and the page-level flag are always set to the same value.
            foreach (SecuDataEnterModel secu in this.SecuDataEnter_InfoList)
            {
                secu.IsEnabled = isEnabled;
            }
            this.IsEnabled = isEnabled;
        }

        #endregion EnableAll

        #region CheckAllJudge

        private void CheckAllJudge(bool isChecked)
        {
            // Derives the header state from the rows. With 5 rows, 5 checked gives true, 2 checked
            // gives null and 0 checked gives false. An empty list matches the first branch,
            // because 0 checked equals 0 rows, so it yields true.
            var selectSecuDtaEnterModel = from s in SecuDataEnter_InfoList where s.IsChecked == true select s;
            if (SecuDataEnter_InfoList != null && selectSecuDtaEnterModel.Count()
                == SecuDataEnter_InfoList.Count())
            {
                this.IsChecked = true;
            }
            else if ((SecuDataEnter_InfoList != null && selectSecuDtaEnterModel.Count() < SecuDataEnter_InfoList.Count())
                && selectSecuDtaEnterModel.Count() > 0)
            {
                this.IsChecked = null;
            }
            else if (selectSecuDtaEnterModel == null || SecuDataEnter_InfoList == null || selectSecuDtaEnterModel.Count() == 0)
            {
                this.IsChecked = false;
            }
        }

        #endregion CheckAllJudge

        #region 内存表同步

        /// <summary>
        /// 同步
        /// </summary>
        public void MemoSync()
        {
            // Sends F365107 with ActionIn 2. On error, the callback sets hasError and logs the
            // custom message and error path in red.
            this.cmdManager.F365107_Command.Execute(new F365107_Request()
            {
                ActionIn = 2
            }, wr =>
            {
                if (wr.IsError)
                {
                    hasError = true;
                    LogPrint("内存表同步失败:" + wr.CustErrorMessage + " " + wr.ErrorPath, true);
                }
            });
        }

        #endregion 内存表同步
    }
}
