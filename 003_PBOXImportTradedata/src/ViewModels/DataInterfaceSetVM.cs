/*
 * Backs the interface-file settings list. The load command queries file configurations (308001)
 * and, only inside that callback, file paths (308007). It merges paths and remarks into the
 * configurations by file number and then replaces both bound collections. Add and edit open a
 * modal edit window on a copy that carries action code 1 or 2. Delete passes a copy with code 3
 * straight to the edit view model without a window. The edit view model receives this instance as
 * FileSetView.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using PBOX.ImportTradedata.Core.AutoMapper;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Views;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace PBOX.ImportTradedata.ViewModels
{
    /// <summary>
    /// 数据接口设置：列出接口文件配置（308001）及其路径（308007），新增、修改、删除经 DataInterfaceSetEditVM 处理。
    /// </summary>
    public class DataInterfaceSetVM : UfcViewModel
    {
        /// <summary>
        /// 接口文件配置列表
        /// </summary>
        public ObservableCollection<AssitFileSet_Info> AssitFileSet_InfoList
        {
            get { return GetValue(() => AssitFileSet_InfoList); }
            set { SetValue(() => AssitFileSet_InfoList, value); }
        }

        /// <summary>
        /// 已配置路径的文件（按文件编号）
        /// </summary>
        public Dictionary<int, F308007_Info> ExpfileInfoDict
        {
            get { return GetValue(() => ExpfileInfoDict); }
            set { SetValue(() => ExpfileInfoDict, value); }
        }

        /// <summary>
        /// 当前选中的配置
        /// </summary>
        public AssitFileSet_Info SelectedItem
        {
            get { return GetValue(() => SelectedItem); }
            set { SetValue(() => SelectedItem, value); }
        }

        public DataInterfaceSetVM()
        {
            AssitFileSet_InfoList = new ObservableCollection<AssitFileSet_Info>();
            ExpfileInfoDict = new Dictionary<int, F308007_Info>();
        }

        public ICommand LoadedCommand
        {
            get { return new RelayCommand(FreshAssitFileSetInfo); }
        }

        public ICommand AddCommand
        {
            get { return new RelayCommand(() => OpenEditWnd(new AssitFileSet_Info { ActionIn = 1, ExpfileType = '2' }, true)); }
        }

        public ICommand EditCommand
        {
            // Edits work on a copy, so changes made in the dialog do not touch the row shown in
            // the grid. Nothing happens when no row is selected.
            get { return new RelayCommand(() => { if (SelectedItem != null) OpenEditWnd(CopyOf(SelectedItem, 2), false); }); }
        }

        public ICommand DeleteCommand
        {
            get { return new RelayCommand(DeleteAction); }
        }

        /// <summary>
        /// 刷新接口文件配置及路径
        /// </summary>
        public void FreshAssitFileSetInfo()
        {
            // The menu id is set on the context first because both requests below read
            // _Context.MenuId.
            _Context.SetMenuId(MenuId);
            var cmdManager = _Context.CmdManager;
            cmdManager.F308001_Command.Execute(new F308001_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wr =>
            {
                if (wr.IsError)
                {
                    ErrorMsgShow(wr.CustErrorMessage, wr.ErrorMessage);
                    return;
                }
                var list = wr.Result.ToModels<F308001_Info, AssitFileSet_Info>();
                // The path query is sent only after the configuration query succeeds. An error in
                // either query shows a message and returns early, leaving the current list and
                // dictionary unchanged.
                cmdManager.F308007_Command.Execute(new F308007_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wrPath =>
                {
                    if (wrPath.IsError)
                    {
                        ErrorMsgShow(wrPath.CustErrorMessage, wrPath.ErrorMessage);
                        return;
                    }
                    // The indexer assignment tolerates duplicate file numbers by keeping the last
                    // row. For example, two path rows for file 5 leave only the second in the
                    // dictionary.
                    var dict = new Dictionary<int, F308007_Info>();
                    foreach (var path in wrPath.Result)
                        dict[path.FileNo] = path;
                    // Configurations without a path row keep the FilePath and Remark values that
                    // the mapping gave them.
                    foreach (var item in list.Where(p => dict.ContainsKey(p.FileNo)))
                    {
                        item.FilePath = dict[item.FileNo].FilePath;
                        item.Remark = dict[item.FileNo].Remark;
                    }
                    ExpfileInfoDict = dict;
                    AssitFileSet_InfoList = new ObservableCollection<AssitFileSet_Info>(list);
                });
            });
        }

        /// <summary>
        /// 弹窗提示错误并记录日志
        /// </summary>
        private void ErrorMsgShow(string msg, string errorMessage)
        {
            // Both query errors are logged under the label FreshAssitFileSetInfo. The log gets the
            // raw error message, and the user sees the custom one.
            UcfContext.LogError(errorMessage, "FreshAssitFileSetInfo");
            HsMessageBox.Show(msg);
        }

        private void DeleteAction()
        {
            if (SelectedItem == null)
                return;
            // Delete opens no window. It builds the edit view model directly with a copy carrying
            // action code 3 and calls AssistFileSetEditAction at once.
            new DataInterfaceSetEditVM { FileSetView = this, AssitFileSetInfo = CopyOf(SelectedItem, 3) }.AssistFileSetEditAction();
        }

        private void OpenEditWnd(AssitFileSet_Info info, bool isAdd)
        {
            var wnd = new DataInterfaceSetEditWnd();
            // The window must create a DataInterfaceSetEditVM as its DataContext; this cast throws
            // for any other type.
            var vm = (DataInterfaceSetEditVM)wnd.DataContext;
            vm.FileSetView = this;
            vm.AssitFileSetInfo = info;
            vm.IsAdd = isAdd;
            if (CurrentPlugin != null)
                wnd.Owner = CurrentPlugin.PluginWindow;
            wnd.ShowDialog();
        }

        /// <summary>
        /// Copies each listed field and overrides ActionIn, so the copy carries the action the edit
        /// view model is to perform.
        /// </summary>
        private static AssitFileSet_Info CopyOf(AssitFileSet_Info item, int actionIn)
        {
            return new AssitFileSet_Info
            {
                ActionIn = actionIn,
                FileNo = item.FileNo,
                FileName = item.FileName,
                ExpfileType = item.ExpfileType,
                ResultNo = item.ResultNo,
                ResultNote = item.ResultNote,
                FilePath = item.FilePath,
                Remark = item.Remark
            };
        }
    }
}
