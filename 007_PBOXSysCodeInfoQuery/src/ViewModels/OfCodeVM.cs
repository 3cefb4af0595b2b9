/*
 * Backs a code-list view. On load it reads the search key shared with the parent CodeArgSetVM,
 * builds accordion menu entries from dictionary entry "1301", and fetches all records for the
 * parent's MenuId with the F112141 command. A search narrows the records by stock code or name and
 * rebuilds the menu from the exchange types that remain. Picking a menu entry shows only that
 * type's records, numbered from 1. F112141_InfoList holds the full result, F112141_InfoList_Filter
 * holds the search matches, and F112141_InfoShow holds what is displayed.
 */
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Views;
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using HSUF.Framework;
using PBOX.UI;
using HSUF.Wpf.Core;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// Parent is cast to CodeArgSetVM and CurrentUserControl to OfCodeUC in several places, so
    /// these casts throw unless the view model is hosted under those types.
    /// </summary>
    public class OfCodeVM : HSUF.Framework.Core.Plugin.UfcViewModel
    {
       #region 新变量
        private bool _isLoaded;
        /// <summary>
        /// Set to true just before the F112141 request and back to false inside its result
        /// callback.
        /// </summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }
        /// <summary>
        /// Menu entries, one per exchange type, which GetFatherMenuInfo replaces as a whole rather
        /// than editing in place.
        /// </summary>
        public ObservableCollection<AccordionModel> Menu_InfoShow
        {
            get => GetValue(() => Menu_InfoShow);
            set => SetValue(() => Menu_InfoShow, value);
        }
        //选中项
        public AccordionModel ExchangeTypeSelectedItem
        {
            get { return GetValue(() => ExchangeTypeSelectedItem); }
            set
            {
                SetValue(() => ExchangeTypeSelectedItem, value);
            }
        }
        //列表数据
        public ObservableCollection<F112141_Info> F112141_InfoList
        {
            get { return GetValue(() => F112141_InfoList); }
            set
            {
                SetValue(() => F112141_InfoList, value);
            }
        }
        //标题名称
        public string TitleName
        {
            get { return GetValue(() => TitleName); }
            set
            {
                SetValue(() => TitleName, value);
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// Creates a new instance of the OfCodeVM class.
        /// </summary>
        public OfCodeVM()
        {
        }
        #endregion
        #region 命令
        #region HsAccordion绑定的选择事件
        /// <summary>
        /// 加载完成事件
        /// </summary>
        public ICommand UserControlLoadedCommand
        {
            get
            {
                return new RelayCommand(UserControlLoadedAction,() => !_isLoaded);
            }
        }
        /// <summary>
        /// 搜索事件
        /// </summary>
        public ICommand SearchButtonClick
        {
            get
            {
                return new RelayCommand<object>((o) => { SearchData(); });
            }
        }
        /// <summary>
        /// 弹出详情窗口事件
        /// </summary>
        public ICommand btnMoreCommand
        {
            get
            {
                return new RelayCommand<object>(o => { btnMoreClik(o); });
            }
        }
        /// <summary>
        /// HsAccordion绑定事件
        /// </summary>
        public ICommand MyItemSelectedCommand
        {
            // Runs handleWithoutArgs, which refreshes the displayed records for
            // ExchangeTypeSelectedItem.
            get { return new RelayCommand(handleWithoutArgs); }
        }
        #endregion


        #region 父菜单树展示
        /// <summary>
        /// Rebuilds Menu_InfoShow from the app-wide dictionary rows whose DictEntry is "1301" and
        /// whose SubEntry is in the filter. Without a search the filter is {"1","2"}. With a search
        /// it holds the exchange types found in F112141_InfoList_Filter.
        /// </summary>
        List<AccordionModel> GetFatherMenuInfo(bool isSearch)
        {
            Menu_InfoShow = new ObservableCollection<AccordionModel>();
            List<AccordionModel> list = new List<AccordionModel>();
            // All ten slots start as null and unfilled slots stay null, so SubEntry values are
            // only matched against the filled ones.
            string[] filter = new string[10];
            if (isSearch)
            {
                if (F112141_InfoList_Filter == null || F112141_InfoList_Filter.Count == 0)
                {
                    // With no search matches the filter is empty, so the dictionary query yields
                    // no menu entries.
                    filter = new string[0];//为空的不查字典表
                }
                else
                {                    
                    int index = 0;
                    // Grouping by ExchangeType gives each type once, ordered by key.
                    List<IGrouping<string, F112141_Info>> allfilter = F112141_InfoList_Filter.GroupBy(g => g.ExchangeType).OrderBy(g => g.Key).ToList();
                    foreach (IGrouping<string, F112141_Info> g in allfilter)
                    {
                        // Only keys that occur inside the string "12", such as "1" or "2", are
                        // kept.
                        if (!filter.Contains(g.Key) && "12".Contains(g.Key))
                        {
                            filter[index] = g.Key;
                            index++;
                            // Stops at ten keys because the array cannot grow.
                            if (index >= 10)//数组中元素已填满
                            {
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                filter = new string[] { "1", "2" };
            }

            // AsParallel without AsOrdered does not keep source order, so the menu entries, and
            // therefore which one FirstOrDefault picks later, can come out in any order.
            List<AccordionModel> Find_InfoShow=(from obj in HSUF.Framework.HsufContext.UfcDic.Items.AsParallel()
                                           where obj.DictEntry == "1301" && filter.Contains(obj.SubEntry)
                                           select new AccordionModel
                                           {
                                               Name = obj.DictPrompt,
                                               Value = obj.SubEntry,
                                               Children = new ObservableCollection<AccordionModel>()
                                           }).ToList();
            Menu_InfoShow = new ObservableCollection<AccordionModel>(Find_InfoShow);
            return list;
        }
        #endregion

        /// <summary>
        /// 加载UserControlLoaded
        /// </summary>
        public void UserControlLoadedAction()
        {
            // With a negative MenuId the view stays empty: no menu is built and no query is sent.
            if (Parent.MenuId < 0)
            {
                return;
            }
            // Carries over the parent's search key, and because the SearchKey setter writes back
            // to the parent, both stay in step.
            if (!string.IsNullOrWhiteSpace(((CodeArgSetVM)Parent).MainSearchKey))
            {
                SearchKey = ((CodeArgSetVM)Parent).MainSearchKey;
            }
            else
            {
                SearchKey = "";
            }
            // The menu must exist before the query, because the query callback either selects its
            // first entry or runs SearchData.
            GetFatherMenuInfo(false);
            ofCode_Query();
        }
        public void handle(string arg)
        {
            CodeArgSetVM cav = new CodeArgSetVM();
            string str1 = "1";
            string str2 = "2";
            if (str1.Equals(arg))
            {
            }
            else if (str2.Equals(arg))
            {
            }
        }
        /// <summary>
        /// 详情窗口调用
        /// </summary>
        public void btnMoreClik(object obj)
        {
            F112141_Info f112141_Info = new F112141_Info();
            f112141_Info = (F112141_Info)obj;
            if (obj != null)
            {
                try
                {
                    // ShowDialog blocks until the detail window closes, and making the main window
                    // its owner keeps the dialog above it.
                    Window ShowWindow = new ofCodeDetailWnd(f112141_Info, true);
                    ShowWindow.Owner = Application.Current.MainWindow;
                    ShowWindow.ShowDialog();
                }
                catch (Exception ex)
                {
                    HSUCF.WPF.Controls.HsMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// 查询方法
        /// </summary>
        private void ofCode_Query()
        {
            try
            {
                IsLoadedOfCode = true;
                F112141_Request requestArgs = new F112141_Request();
                // Only MenuId is sent; all filtering by exchange type and keyword happens locally
                // on the returned list.
                requestArgs.MenuId = Parent.MenuId;

                // On success the full list is stored, and then either the saved keyword is applied
                // again through SearchData or the first menu entry is selected.
                _Context.CmdManger.F112141_Command.ExecuteSync(requestArgs, wr =>
                {
                    if (!wr.IsError)
                    {
                        if (wr.Result != null)
                        {
                            F112141_InfoList = wr.Result;
                            if (!string.IsNullOrWhiteSpace(SearchKey))
                            {
                                SearchData();
                            }
                            else
                            {
                                var cbx = ((OfCodeUC)CurrentUserControl).accordion;
                                // FirstOrDefault gives null on an empty menu, which leaves nothing
                                // selected.
                                cbx.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                            }
                        }
                    }
                    else
                    {
                        // On an error the previous F112141_InfoList is kept and the communication
                        // error is shown.
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                    // Reached on both the success and the error path of the callback.
                    IsLoadedOfCode = false;
                }); 
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }

        }
        #endregion
        #region 数据加载
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            // Every write also updates the parent's MainSearchKey, so the parent and this view
            // keep the same key.
            set { SetValue(() => SearchKey, value);
                ((CodeArgSetVM)Parent).MainSearchKey = value;
            }
        }
        //搜索方法
        private void SearchData()
        {
            // Does nothing until the query has returned at least one record.
            if (F112141_InfoList != null && F112141_InfoList.Count > 0)
            {
                //查询关键字为空 展示全部列表数据
                if (string.IsNullOrWhiteSpace(SearchKey))
                {
                    // An empty filter list means the next menu entries and selections work from
                    // the full list.
                    F112141_InfoList_Filter = new ObservableCollection<F112141_Info>();
                    GetFatherMenuInfo(false);
                    var cbx = ((OfCodeUC)CurrentUserControl).accordion;
                    cbx.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    // The selection is read after the control's SelectedItem has been set; if it
                    // is still null, the displayed list and title are cleared.
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112141_InfoShow = new ObservableCollection<F112141_Info>();
                        TitleName = "";
                        return;
                    }
                    ExchangeTypeSelect(F112141_InfoList, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
                else
                {
                    // Example: the key "60" keeps records whose code or name contains "60". If
                    // those all have ExchangeType "1", the menu rebuilt next holds only that
                    // entry.
                    F112141_InfoList_Filter = SearchStockAction(F112141_InfoList, SearchKey);
                    GetFatherMenuInfo(true);
                    var cbx = ((OfCodeUC)CurrentUserControl).accordion;
                    cbx.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112141_InfoShow = new ObservableCollection<F112141_Info>();
                        TitleName = "";
                        return;
                    }
                    ExchangeTypeSelect(F112141_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
            }
        }
        //查询条件下的列表
        public ObservableCollection<F112141_Info> F112141_InfoList_Filter
        {
            get { return GetValue(() => F112141_InfoList_Filter); }
            set
            {
                SetValue(() => F112141_InfoList_Filter, value);
            }
        }
        //展示的列表数据
        public ObservableCollection<F112141_Info> F112141_InfoShow
        {
            get { return GetValue(() => F112141_InfoShow); }
            set
            {
                SetValue(() => F112141_InfoShow, value);
            }
        }
        /// <summary>
        /// Trims the key, collects records whose StockCode contains it, then those whose StockName
        /// contains it, and uses Distinct to drop a record that matched both. Matching is
        /// case-sensitive. A blank key or a null list returns the source unchanged.
        /// </summary>
        private ObservableCollection<F112141_Info> SearchStockAction(ObservableCollection<F112141_Info> sourceInfoList, string obj)
        {
            string objstr = obj;
            if (!string.IsNullOrWhiteSpace(objstr) && sourceInfoList != null)
            {
                List<F112141_Info> temp1 = sourceInfoList.Where(item => item.StockCode.Contains(objstr.Trim())).ToList();
                temp1.AddRange(sourceInfoList.Where(item => item.StockName.Contains(objstr.Trim())).ToList());
                return new ObservableCollection<F112141_Info>(temp1.Distinct().ToList());
            }
            else
                return sourceInfoList;
        }
        private void ExchangeTypeSelect(ObservableCollection<F112141_Info> f112141_InfoList, string exchangetype, string exchangetypeName)
        {
            if (f112141_InfoList != null)
            {
                TitleName = exchangetypeName;
                // The records keep their order from the source list.
                F112141_InfoShow = new ObservableCollection<F112141_Info>(f112141_InfoList.Where(tmp => tmp.ExchangeType == exchangetype));
                for (int i = 0; i < F112141_InfoShow.Count(); i++)
                {
                    // StockNumber is written onto the record objects themselves, so the same
                    // objects in F112141_InfoList are renumbered as well. For example, three
                    // matches get 1, 2 and 3.
                    F112141_InfoShow[i].StockNumber = i + 1;
                }
            }
        }
        /// <summary>
        /// Shows the selected type's records from the full list when no keyword is set, and from
        /// the search matches otherwise. With no selection it clears the list and the title.
        /// </summary>
        private void handleWithoutArgs()
        {
            if (ExchangeTypeSelectedItem == null)
            {
                F112141_InfoShow = new ObservableCollection<F112141_Info>();
                TitleName = "";
                return;
            }
            if (string.IsNullOrWhiteSpace(SearchKey))
            {
                ExchangeTypeSelect(F112141_InfoList, ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem.Name);
            }
            else
            {
                ExchangeTypeSelect(F112141_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
            }
        }
        #endregion
    }
}
