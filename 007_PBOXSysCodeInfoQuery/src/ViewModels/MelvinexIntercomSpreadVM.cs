/*
 * Shows spread rules grouped by exchange type: a side menu lists the exchange types and a grid
 * lists the rules of the selected one. LoadedAction rebuilds the menu, fetches every rule once
 * into menuListSource and selects a menu entry; ParentItemSelectedAction then filters that cached
 * list for the grid. EditAction and DelAction open the edit dialog or delete a row. Messages from
 * the edit window arrive through MsgHandle and trigger a full refresh or an in-place row update.
 */
using HSUCF.WPF.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static PBOX.SysCodeInfoQuery.Models.MelvinexIntercomSpreadModel;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Services.MelvinexIntercomSpread;
using System.Collections.ObjectModel;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using System.Collections.Generic;
using PBOX.SysCodeInfoQuery.Views;
using PBOX.Domain.Models;
using PBOX.SysCodeInfoQuery.Properties;
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 名称：Futu互联价差视图模型类
    /// 描述：Futu互联价差视图模型类
    /// </summary>
    public class MelvinexIntercomSpreadVM : UfcViewModel, IHandle<MelvinexIntercomSpreadMessage>
    {
        #region 字段
        /// <summary>
        /// Grid reference captured by DataGridLoadedCommand; RefreshAction needs it to scroll to
        /// and select a row.
        /// </summary>
        private HsDataGrid dataGrid;
        private IOperationService<MelvinexIntercomSpreadModel, string> melvinexIntercomSpreadService;
        /// <summary>
        /// Full result of the last query, across all exchange types; grid contents are always a
        /// filtered copy of it.
        /// </summary>
        private List<MelvinexIntercomSpreadModel> menuListSource;//从服务查询下来所有数据
        private HsAccordion accordion;
        /// <summary>
        /// Last non-null exchange type chosen in the menu, used to restore that choice after a
        /// reload such as the one after a delete.
        /// </summary>
        private string exchangeTypeRefreshParam;
        #endregion

        #region 构造方法
        /// <summary>
        /// 名称：Futu互联价差视图模型类
        /// 描述：Futu互联价差视图模型类
        /// </summary>
        public MelvinexIntercomSpreadVM(HsAccordion accordion)
        {
            melvinexIntercomSpreadService = UcfContext.GetObj<MelvinexIntercomSpreadService>();
            menuListSource = new List<MelvinexIntercomSpreadModel>();
            exchangeTypeRefreshParam = "";
            this.accordion = accordion;
            Menu_InfoShow = new ObservableCollection<TreeModel>();
            ExchangeTypeSelectedItem = new TreeModel();
            MelvinexIntercomSpread_InfoShow = new ObservableCollection<MelvinexIntercomSpreadModel>();
            // Registers this instance so MsgHandle receives messages raised by the edit window.
            UcfContext.EventAggregator.Subscribe(this);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 名称：加载父窗口后的触发方法
        /// 描述：加载父窗口后的触发方法
        /// </summary>
        private void LoadedAction()
        {
            Menu_InfoShow?.Clear();
            // The menu is rebuilt first so the selection set in the callback below has entries to
            // match.
            MakeAsideMenu();
            melvinexIntercomSpreadService.Query(new MelvinexIntercomSpreadModel(), param =>
            {
                menuListSource = param.ToList();
                // Selection is set only after menuListSource is replaced, so filtering driven by
                // the selection sees the new rows; if the remembered type is no longer listed, the
                // first entry is chosen.
                accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault(p => p.Value == exchangeTypeRefreshParam) ?? Menu_InfoShow?.FirstOrDefault();
            }, ErrorPrint);
        }

        /// <summary>
        /// 名称：新增、修改后的刷新
        /// 描述：新增、修改后的刷新
        /// </summary>
        private void RefreshAction(MelvinexIntercomSpreadMessage value)
        {
            Menu_InfoShow?.Clear();
            MakeAsideMenu();
            melvinexIntercomSpreadService.Query(new MelvinexIntercomSpreadModel(), param =>
            {
                menuListSource = param.ToList();
                // Selects the exchange type of the saved rule so the menu switches to it; yields
                // null if that type is not in the menu.
                ExchangeTypeSelectedItem = Menu_InfoShow.FirstOrDefault(x => x.Value.Equals(value.ExchangeType));

                // The lookup runs against the grid collection as it stands when this callback
                // runs; with no matching RuleNo, nothing is scrolled or selected.
                var search = MelvinexIntercomSpread_InfoShow.FirstOrDefault(x => x.RuleNo.Equals(value.RuleNo));

                if (search == null)
                    return;

                if (dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count >= 1)
                {
                    // Scrolls to the last row before jumping to the selected row, so the grid is
                    // moved from the end back to the target row.
                    dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);
                    dataGrid.SelectedItem = search;
                    dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);
                }
            }, ErrorPrint);
        }

        /// <summary>
        /// 名称：二级菜单选择改变方法
        /// 描述：二级菜单选择改变方法
        /// </summary>
        private void ParentItemSelectedAction(object obj)
        {
            // A null selection keeps the previous value, so a cleared menu does not lose the
            // remembered type.
            exchangeTypeRefreshParam = ExchangeTypeSelectedItem?.Value ?? exchangeTypeRefreshParam;
            // Example: rules for the chosen type with RuleNo 5, 2 and 9 are ordered 2, 5, 9.
            MelvinexIntercomSpread_InfoShow = new ObservableCollection<MelvinexIntercomSpreadModel>(menuListSource.Where(p => p.ExchangeType == ExchangeTypeSelectedItem?.Value).OrderBy(p => p.RuleNo));

            for (int i = 0; i < MelvinexIntercomSpread_InfoShow.Count(); i++)
            {
                // The display number is 1-based and follows the sorted order, so the rules above
                // get 1, 2 and 3.
                MelvinexIntercomSpread_InfoShow[i].Number = i + 1;
            }
        }

        /// <summary>
        /// 名称：编辑方法
        /// 描述：编辑方法
        /// </summary>
        /// <param name="obj">参数</param>
        private void EditAction(object obj)
        {
            var view = new MelvinexIntercomSpreadEditWnd(obj);
            MelvinexIntercomSpreadEditVM vM = new MelvinexIntercomSpreadEditVM(obj);
            // The edit view model gets the whole cached list, covering every exchange type.
            vM.filterList = menuListSource;
            if (vM.IsAddAction)
            {
                // A new rule gets one more than the highest RuleNo in all cached rules: with a
                // maximum of 7 it gets 8, and with no rules it gets 1.
                vM.MelvinexIntercomSpread.RuleNo = menuListSource != null && menuListSource.Count > 0 ? menuListSource.Max(p => p.RuleNo) + 1 : 1;
            }

            view.DataContext = vM;
            // Lets the view model close its own dialog.
            vM.CloseWindow += () => view.Close();
            view.Owner = System.Windows.Application.Current.MainWindow;
            // Modal: the call returns only after the dialog closes; list updates come back through
            // MsgHandle, not from this call.
            view.ShowDialog();
        }


        /// <summary>
        /// 名称：删除方法
        /// 描述：删除方法
        /// </summary>
        /// <param name="obj">参数</param>
        private void DelAction(object obj)
        {
            if (HsMessageBox.Show("是否删除该条数据！", "提示", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // Runs only after the user confirms; the callback shows the returned text and
                // reloads everything.
                melvinexIntercomSpreadService.Delete(obj as MelvinexIntercomSpreadModel, str =>
                {
                    ErrorPrint(str);
                    // A full reload restores the remembered exchange type through
                    // exchangeTypeRefreshParam.
                    LoadedAction();
                });
            }
        }

        /// <summary>
        /// 名称：制作侧边栏数据方法
        /// 描述：制作侧边栏数据方法
        /// </summary>
        private void MakeAsideMenu()
        {
            // The menu lists only entries from dictionary 1301 whose value is one of the codes in
            // the MelvinexExchangeTypeFilter setting.
            foreach (NameValue item in new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301")
                .Where(p => Settings.Default.MelvinexExchangeTypeFilter.Contains(p.Value))))
            {
                // Appends without clearing, so callers clear Menu_InfoShow before calling.
                Menu_InfoShow.Add(new TreeModel() { Name = item.Name, Value = item.Value });
            }
        }

        /// <summary>
        /// 名称：报错方法
        /// 描述：报错方法
        /// </summary>
        /// <param name="message">消息</param>
        private void ErrorPrint(string message)
        {
            HsMessageBox.Show(message);
        }
        #endregion

        #region 消息处理
        /// <summary>
        /// 多窗口交互处理方法
        /// </summary>
        public void MsgHandle(MelvinexIntercomSpreadMessage value, string srcHandleID = null)
        {
            // An add triggers a full re-query, because the new rule is not yet in the cached list.
            if (srcHandleID.Equals("MelvinexIntercomSpreadAdd"))
            {
                RefreshAction(value);
            }

            // A modification patches only EnableStatus and EnFutucodeType on the visible row, with
            // no query; other edited fields are not copied here.
            if (srcHandleID.Equals("MelvinexIntercomSpreadMod"))
            {
                var search = MelvinexIntercomSpread_InfoShow.FirstOrDefault(x => x.RuleNo.Equals(value.RuleNo));

                if (search != null)
                {
                    search.EnableStatus = value.EnableStatus;
                    search.EnFutucodeType = value.EnFutucodeType;
                }
            }
        }
        #endregion

        #region UI交互属性
        /// <summary>
        /// 名称：加载数据方法
        /// 描述：加载数据方法
        /// </summary>
        public ICommand DataGridLoadedCommand
        {
            get
            {
                // Stores the grid passed on load; if the argument is not an HsDataGrid, the field
                // becomes null and RefreshAction skips scrolling.
                return new RelayCommand<object>(obj => dataGrid = obj as HsDataGrid);
            }
        }

        /// <summary>
        /// 名称：加载父窗口后的触发方法
        /// 描述：加载父窗口后的触发方法
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                // Each read of a command property creates a new RelayCommand.
                return new RelayCommand(new Action(LoadedAction));
            }
        }

        /// <summary>
        /// 名称：一级菜单选择改变方法
        /// 描述：一级菜单选择改变方法
        /// </summary>
        public ICommand ParentItemSelectedCommand
        {
            get
            {
                // The selected TreeModel passed in is not used by the action, which reads
                // ExchangeTypeSelectedItem.
                return new RelayCommand<TreeModel>(p => ParentItemSelectedAction(p));
            }
        }

        /// <summary>
        /// 名称：添加按钮触发方法
        /// 描述：添加按钮触发方法
        /// </summary>
        public ICommand BtnEditCommand
        {
            get
            {
                // The same command serves add and edit; the edit view model decides which from the
                // argument.
                return new RelayCommand<object>(obj => EditAction(obj));
            }
        }

        /// <summary>
        /// 名称：删除按钮触发方法
        /// 描述：删除按钮触发方法
        /// </summary>
        public ICommand BtnDelCommand
        {
            get
            {
                return new RelayCommand<object>(obj => DelAction(obj));
            }
        }

        /// <summary>
        /// 名称：侧边菜单栏选中显示数据
        /// 描述：侧边菜单栏选中显示数据
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow
        {
            // Menu items are changed in place by Clear and Add rather than by replacing the
            // collection.
            get { return GetValue(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }

        /// <summary>
        /// 名称：添加删除显示数据
        /// 描述：添加删除显示数据
        /// </summary>
        public ObservableCollection<MelvinexIntercomSpreadModel> MelvinexIntercomSpread_InfoShow
        {
            get
            {
                return GetValue(() => MelvinexIntercomSpread_InfoShow);
            }
            set
            {
                // The collection is replaced on each filter, so the bound grid is rebound.
                SetValue(() => MelvinexIntercomSpread_InfoShow, value);
            }
        }

        /// <summary>
        /// 名称：左侧选择项
        /// 描述：左侧选择项
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem
        {
            get
            {
                return GetValue(() => ExchangeTypeSelectedItem);
            }
            set
            {
                // Setting this from RefreshAction changes which menu entry is shown as selected.
                SetValue(() => ExchangeTypeSelectedItem, value);
            }
        }
        #endregion
    }
}
