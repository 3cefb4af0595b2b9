/*
 * Backs the add/modify dialog for one data-interface configuration record held in
 * AssitFileSetInfo. When the window loads, LoadedCommandAction keeps a reference to the window,
 * fills the three file-format choices and preselects the one matching the record. BtnOKAction
 * checks validation and duplicate file numbers, copies the chosen format into the record and calls
 * AssistFileSetEditAction. That method sends the F308000 command and, on success, the F308006
 * command with the same FileNo. FileSetView, the parent view model, supplies the existing records
 * for these checks and is refreshed after success.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Command;
using CommandManager = PBOX.ImportTradedata.Sdk.Command.CommandManager;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.ImportTradedata.ViewModels
{
    public class DataInterfaceSetEditVM : ViewModelBase
    {
        /// <summary>
        /// Taken from _Context in the constructor; supplies both commands used in
        /// AssistFileSetEditAction.
        /// </summary>
        private CommandManager cmdManager;
        /// <summary>
        /// Set only in LoadedCommandAction, so the window must have loaded before BtnOKAction runs
        /// and closes it.
        /// </summary>
        private DataInterfaceSetEditWnd editView;

        //对应的父界面对像,用于处理有关界面刷新的动作
        public DataInterfaceSetVM FileSetView
        {
            get { return GetValue(() => FileSetView); }
            set { SetValue(() => FileSetView, value); }
        }
        //数据接口配置对像
        public AssitFileSet_Info AssitFileSetInfo
        {
            get { return GetValue(() => AssitFileSetInfo); }
            set { SetValue(() => AssitFileSetInfo, value); }
        }

        public bool IsAdd
        {
            get { return GetValue(() => IsAdd); }
            set
            {
                // Title is set before the flag is stored, so the dialog heading always follows the
                // add or modify mode.
                if (value)
                    this.Title = "数据接口新增";
                else
                    this.Title = "数据接口修改";
                SetValue(() => IsAdd, value);
            }
        }

        public bool HasErorrs
        {
            get { return GetValue(() => HasErorrs); }
            set { SetValue(() => HasErorrs, value); }
        }

        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// 绑定文件格式下拉列表项集合
        /// </summary>
        public ObservableCollection<NameValue> ExpfileTypeSource
        {
            get { return GetValue(() => ExpfileTypeSource); }
            set { SetValue(() => ExpfileTypeSource, value); }
        }

        /// <summary>
        /// 绑定文件格式下的当前选择项
        /// </summary>
        public NameValue ExpfileTypeSelected
        {
            get { return GetValue(() => ExpfileTypeSelected); }
            set { SetValue(() => ExpfileTypeSelected, value); }
        }
        public String Title
        {
            get { return GetValue(() => Title); }
            set
            {
                SetValue(() => Title, value);
            }
        }
        public DataInterfaceSetEditVM()
        {
            cmdManager = _Context.CmdManager;
            AssitFileSetInfo = new AssitFileSet_Info();
        }
        #region 命令定义 

        /// <summary>
        /// 初始化操作
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                // Each read of these command properties builds a new RelayCommand; the Loaded
                // command receives the hosting HsWindow as its parameter.
                return new RelayCommand<HsWindow>(LoadedCommandAction);
            }
        }
        /// <summary>
        /// 确定操作
        /// </summary>
        public ICommand BtnOKCommand
        {
            get
            {
                return new RelayCommand(BtnOKAction);
            }
        }

        /// <summary>
        /// 辅助文件接口配置操作（包括新增,修改,删除）
        /// </summary>
        public ICommand AssistFileSetEditCommand
        {
            get
            {
                return new RelayCommand(AssistFileSetEditAction);
            }
        }
        #endregion

        private void LoadedCommandAction(HsWindow window)
        {
            // The cast expects the Loaded command to be raised by a DataInterfaceSetEditWnd; the
            // reference is kept so that BtnOKAction can close it.
            editView = (DataInterfaceSetEditWnd)window;
            //初始化绑定列表
            ExpfileTypeSource = new ObservableCollection<NameValue>();
            // Values 0, 1 and 2 pair with txt, dbf and excel; this value string is what
            // BtnOKAction parses into ExpfileType.
            NameValue item = new NameValue();
            item.Value = "0";
            item.Name = "txt格式";
            ExpfileTypeSource.Add(item);
            item = new NameValue();
            item.Value = "1";
            item.Name = "dbf格式";
            ExpfileTypeSource.Add(item);
            item = new NameValue();
            item.Value = "2";
            item.Name = "excel格式";
            ExpfileTypeSource.Add(item);
            // Example: a record whose ExpfileType is '1' selects the dbf entry; if no value
            // matches, the selection is left null.
            ExpfileTypeSelected = ExpfileTypeSource.FirstOrDefault(IsCurrentExpfileType);
        }

        /// <summary>
        /// 辅助文件接口配置操作（三种操作类型：新增,修改,删除）
        /// </summary>
        public void AssistFileSetEditAction()
        {
            // ActionIn 1, 2 and 3 mean add, modify and delete, and any other value leaves the
            // message prefix empty. The prefix is fixed here, before the callback may change
            // ActionIn.
            String actionInStr = "";
            switch (AssitFileSetInfo.ActionIn)
            {
                case 1:
                    actionInStr = "新增";
                    break;
                case 2:
                    actionInStr = "修改";
                    break;
                case 3:
                    actionInStr = "删除";
                    break;
            }
            F308000_Request _F308000_Request = new F308000_Request
            {
                MenuId = _Context.MenuId,
                BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                ActionIn = AssitFileSetInfo.ActionIn,
                FileNo = AssitFileSetInfo.FileNo,
                FileName = AssitFileSetInfo.FileName,
                ExpfileType = AssitFileSetInfo.ExpfileType,
                ResultNo = AssitFileSetInfo.ResultNo,//校验过程编号
                ResultNote = AssitFileSetInfo.ResultNote //校验过程说明
            };
            // F308000 writes the interface configuration; the file-table command F308006 is sent
            // only from its success callback.
            cmdManager.F308000_Command.Execute(_F308000_Request, wr_308000 =>
            {
                if (!wr_308000.IsError)
                {
                    // The parent's ExpfileInfoDict tells whether a file-table row exists for this
                    // FileNo. A modify with no row is sent to F308006 as an add: with FileNo
                    // absent, ActionIn 2 becomes 1, but the message still says modify.
                    if (AssitFileSetInfo.ActionIn == 2 && !FileSetView.ExpfileInfoDict.ContainsKey(AssitFileSetInfo.FileNo))
                    {
                        AssitFileSetInfo.ActionIn = 1;
                    }
                    else if (AssitFileSetInfo.ActionIn == 3 && !FileSetView.ExpfileInfoDict.ContainsKey(AssitFileSetInfo.FileNo))
                    {
                        // A delete with no file-table row ends after the configuration delete,
                        // reporting success and refreshing the parent without calling F308006.
                        HsMessageBox.Show("删除处理成功", "提示", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                        FileSetView.FreshAssitFileSetInfo();
                        return;
                    }
                    // FilePath and Remark travel only in this second request; F308000 carries the
                    // name, format and check-process fields.
                    cmdManager.F308006_Command.Execute(new F308006_Request
                    {
                        MenuId = _Context.MenuId,
                        BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                        ActionIn = AssitFileSetInfo.ActionIn,
                        FileNo = AssitFileSetInfo.FileNo,
                        FilePath = AssitFileSetInfo.FilePath,
                        Remark = AssitFileSetInfo.Remark

                    }, wr_308006 =>
                    {
                        if (!wr_308006.IsError)
                        {
                            HsMessageBox.Show(actionInStr + "处理成功", "提示", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                            // Apart from the delete case above, the parent is refreshed only when
                            // both commands succeed.
                            FileSetView.FreshAssitFileSetInfo();
                        }
                        else
                        {
                            HsMessageBox.Show(actionInStr + "流程导出文件表失败:" + wr_308006.ErrorMessage, "错误", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                        }
                    });
                }
                else
                {
                    HsMessageBox.Show(actionInStr + "导出接口配置表失败:" + wr_308000.ErrorMessage, "错误", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                }
            });
        }

        /// <summary>
        /// 确定操作，根据添加或修改增加验证
        /// </summary>
        private void BtnOKAction()
        {
            // Set before HasErorrs is read; BtnOKAction returns without saving whenever HasErorrs
            // is true.
            IsStartValidation = true;

            //validation error  : stop  
            if (HasErorrs)
                return;
            // Only adds check for a duplicate FileNo, against the parent's loaded list; a match
            // stops before any command is sent.
            if (AssitFileSetInfo.ActionIn == 1)
            {
                foreach (AssitFileSet_Info item in FileSetView.AssitFileSet_InfoList)
                {
                    if (item.FileNo == AssitFileSetInfo.FileNo)
                    {
                        HsMessageBox.Show("数据插入失败：文件编号" + AssitFileSetInfo.FileNo + "已经存在，请重新录入!", "错误", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                        return;
                    }
                }
            }
            // char.Parse needs a one-character Value, which the three entries built on load
            // provide; "2" becomes '2'.
            AssitFileSetInfo.ExpfileType = char.Parse(ExpfileTypeSelected.Value);
            AssistFileSetEditAction();
            // The window closes as soon as AssistFileSetEditAction returns; success and error
            // messages come from the command callbacks.
            editView.Close();
        }

        //根据文件格式来确定下拉列表的选择项
        private bool IsCurrentExpfileType(NameValue o)
        {
            // Compares as strings, so char '0' matches the txt entry's "0".
            return o.Value == AssitFileSetInfo.ExpfileType.ToString();
        }
    }
}
