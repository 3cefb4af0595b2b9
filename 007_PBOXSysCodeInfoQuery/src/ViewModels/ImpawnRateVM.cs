/*
 * Shows stock records returned by the F112035 command, grouped under exchange-type menu entries,
 * with keyword search. On load it builds the exchange-type menu from dictionary 1301 and runs the
 * query. The callback stores the full result in F112035_InfoList, then either applies the current
 * keyword or selects the first menu entry. A search narrows that list into F112035_InfoList_Filter
 * and rebuilds the menu from only the exchange types found in the matches. Picking a menu entry
 * fills F112035_InfoShow from the full or the filtered list, depending on whether SearchKey is
 * blank.
 */
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Command;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Views;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
   public class ImpawnRateVM : UfcViewModel
   {
        #region 构造函数
        public ImpawnRateVM()
        {
        }
        #endregion

        /// <summary>
        /// 当前用户控件可以操作的股票列表数据
        /// </summary>
        public ObservableCollection<F112035_Info> F112035_InfoList { get => GetValue(() => F112035_InfoList); set => SetValue(() => F112035_InfoList, value); }

        /// <summary>
        /// 当期需要显示的股票列表数据
        /// </summary>
        public ObservableCollection<F112035_Info> F112035_InfoShow { get => GetValue(() => F112035_InfoShow); set => SetValue(() => F112035_InfoShow, value); }

        /// <summary>
        /// 当期需要显示的股票列表数据
        /// </summary>
        public ObservableCollection<F112035_Info> F112035_Info { get => GetValue(() => F112035_Info); set => SetValue(() => F112035_Info, value); }

        /// <summary>
        /// 菜单数据集，给组合使用
        /// </summary>
        public ObservableCollection<AccordionModel> Menu_InfoShow { get => GetValue(() => Menu_InfoShow); set => SetValue(() => Menu_InfoShow, value); }

        /// <summary>
        /// 当前页面的标题
        /// </summary>
        public string TitleName { get => GetValue(() => TitleName); set => SetValue(() => TitleName, value); }

        /// <summary>
        /// 搜索
        /// </summary>
        public System.Windows.Input.ICommand SearchButtonClick
        {
            get
            {
                // A new stateless RelayCommand is built on every read, so each instance behaves
                // the same.
                return new RelayCommand<object>(SearchButtonAction);
            }
        }

        /// <summary>
        /// 用户控件loaded命令（用于优化Window渲染时间）
        /// </summary>
        public System.Windows.Input.ICommand UserControlLoadedCommand
        {
            get
            {
                return new RelayCommand<object>(UserControlLoadedAction);
            }
        }

        /// <summary>
        /// 组合选择集合改变后触发
        /// </summary>
        public System.Windows.Input.ICommand MyItemSelectedCommand
        {
            get
            {
                return new RelayCommand(MyItemSelectedAction);
            }
        }

        /// <summary>
        /// 交易类型当前选中的树形模型（用于加载）
        /// </summary>
        public AccordionModel ExchangeTypeSelectedItem { get => GetValue(() => ExchangeTypeSelectedItem); set => SetValue(() => ExchangeTypeSelectedItem, value); }

        #region 菜单加载部分
        /// <summary>
        /// Rebuilds Menu_InfoShow from dictionary 1301 entries. With isSearch false the menu holds
        /// subentries "1" and "2". With isSearch true it holds only the exchange types found among
        /// the filtered records, so an empty search result gives an empty menu.
        /// </summary>
        private List<AccordionModel> GetFatherMenuInfo(bool isSearch)
        {            
            // The menu is emptied first, so it stays empty if the dictionary query below throws.
            Menu_InfoShow = new ObservableCollection<AccordionModel>();
            List<AccordionModel> childmenuList = new List<AccordionModel>();

            // At most 10 exchange types are collected; unused slots stay null.
            string[] filter = new string[10];
            if (isSearch)
            {
                if (F112035_InfoList_Filter == null || F112035_InfoList_Filter.Count == 0)
                {
                    // No matches means an empty filter, and so no menu entries.
                    filter = new string[] { };
                }
                else
                {
                    int iNum = 0;
                    // The distinct exchange types of the filtered records, in ascending order.
                    var groupTitle = F112035_InfoList_Filter
                                               .GroupBy(g => g.ExchangeType, (key, g) => key)
                                               .OrderBy(s => s);
                    foreach (string title in groupTitle)
                    {
                        // A type is kept only when it is a substring of "12". For example, if the
                        // matches have types "2", "1" and "G", the filter becomes {"1", "2"} and
                        // "G" gets no menu entry.
                        if (filter.Contains(title))
                        {
                            continue;
                        }
                        else if ("12".Contains(title))
                        {
                            filter[iNum] = title;
                            iNum++;
                            // Stops once all 10 slots are filled.
                            if (iNum >= 10)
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
            // 交易类别字典1301，与其他标签页相同
            List<AccordionModel> list = HSUF.Framework.HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry)).Select(s => new AccordionModel() { Name = s.DictPrompt, Value = s.SubEntry, Children = new ObservableCollection<AccordionModel>() }).ToList();
            // The collection is replaced rather than edited in place, so the bound accordion
            // receives a new menu.
            Menu_InfoShow = new ObservableCollection<AccordionModel>(list);

            return childmenuList;
        }
        #endregion

        /// <summary>
        /// 当前页面加载数据 
        /// </summary>
        /// <param name="obj"></param>
        public void UserControlLoadedAction(object obj)
        {
            // A negative MenuId means no permission was obtained, so nothing is loaded.
            if (Parent.MenuId < 0)//未获取到权限
            {
                return;
            }

            //搜索关键字
            if (!string.IsNullOrWhiteSpace(((CodeArgSetVM)Parent).MainSearchKey))
            {
                // Takes the parent's keyword so a search typed there carries into this view.
                // Setting SearchKey also writes it back to the parent.
                SearchKey = ((CodeArgSetVM)Parent).MainSearchKey;
            }
            else
            {
                // A blank parent keyword becomes "", which also resets the parent's MainSearchKey
                // to "".
                SearchKey = "";
            }
            // The menu is built before the query so that the callback can select its first entry.
            GetFatherMenuInfo(false);
            ImpawnRate_Query();
        }
        #region 获取显示列表数据
        private void ImpawnRate_Query()
        {
            try
            {
                #region F112035_Request
                // The result is handled in the callback below; the parent's MenuId is sent with
                // the request.
                _Context.CmdManger.F112035_Command.Execute(new F112035_Request()
                {
                    MenuId = Parent.MenuId,
                }, wr =>
                {
                    if (!wr.IsError)
                    {
                        if (wr.Result != null)
                        {
                            F112035_InfoList = wr.Result;
                            // With a keyword set, SearchData rebuilds the menu from the matches
                            // and selects its first entry itself, so the default selection after
                            // this is skipped.
                            if (!string.IsNullOrWhiteSpace(SearchKey))
                            {
                                SearchData();
                                return;
                            }
                            ((ImpawnRateUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // A failed call shows a communication error box. A successful call with a
                        // null result leaves the existing lists unchanged.
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
                #endregion
            }
            catch (Exception ex)
            {
                // The error message is both shown to the user and logged.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message, null);
            }
        }
        #endregion

        #region 一站式搜索
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string SearchKey
        {
            get => GetValue(() => SearchKey); set
            {
                // Every set also updates the parent's MainSearchKey, so the two keywords stay
                // equal.
                SetValue(() => SearchKey, value);
                ((CodeArgSetVM)Parent).MainSearchKey = value;
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void SearchData()
        {
            // Nothing happens until a query has returned at least one record.
            if (F112035_InfoList != null && F112035_InfoList.Count > 0)
            {
                if (string.IsNullOrWhiteSpace(SearchKey))
                {
                    // The filter is set to an empty list rather than null, and the full menu is
                    // rebuilt, which restores the unsearched view.
                    F112035_InfoList_Filter = new ObservableCollection<F112035_Info>();
                    GetFatherMenuInfo(false);
                    ((ImpawnRateUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    // If no exchange type ends up selected, the grid and title are cleared instead
                    // of filtering.
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112035_InfoShow = new ObservableCollection<F112035_Info>();
                        TitleName = "";
                        return;
                    }
                    ExchangeTypeSelect(F112035_InfoList, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
                else
                {
                    // Filters the full list first, then builds the menu only from exchange types
                    // present in the matches.
                    F112035_InfoList_Filter = SearchStockAction(F112035_InfoList, SearchKey);
                    GetFatherMenuInfo(true);
                    ((ImpawnRateUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112035_InfoShow = new ObservableCollection<F112035_Info>();
                        TitleName = "";
                        return;
                    }
                    // The display is drawn from the filtered list, so the grid shows only matches
                    // of the selected exchange type.
                    ExchangeTypeSelect(F112035_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
            }
        }

        /// <summary>
        /// 搜索过后的集合
        /// </summary>
        public ObservableCollection<F112035_Info> F112035_InfoList_Filter { get => GetValue(() => F112035_InfoList_Filter); set => SetValue(() => F112035_InfoList_Filter, value); }

        /// <summary>
        /// 搜索数据
        /// </summary>
        /// <returns></returns>
        private ObservableCollection<F112035_Info> SearchStockAction(ObservableCollection<F112035_Info> sourceInfoList, string obj)
        {
            // An empty key or a null list returns the source collection itself, not a copy.
            if (!string.IsNullOrEmpty(obj) && sourceInfoList != null)
            {
                // Code matches come first, then name matches. The comparison is ordinal and
                // case-sensitive. For example, the key " 60 " is trimmed to "60" and matches code
                // "600000".
                var source1 = sourceInfoList.Where(item => item.StockCode.Contains(obj.Trim())).ToList();
                source1.AddRange(sourceInfoList.Where(item => item.StockName.Contains(obj.Trim())).ToList());
                // Distinct keeps one copy of a record that matched on both code and name, at its
                // first (code-match) position.
                return new ObservableCollection<F112035_Info>(source1.Distinct().ToList());
            }
            else
            {
                return sourceInfoList;
            }
        }
        #endregion

        #region 选择操作

        /// <summary>
        /// 交易类型选择事件
        /// </summary>
        /// <param name="f112035_InfoList"></param>
        /// <param name="exchangetype"></param>
        /// <param name="exchangetypeName"></param>
        private void ExchangeTypeSelect(ObservableCollection<F112035_Info> f112035_InfoList, string exchangetype, string exchangetypeName)
        {
            if (f112035_InfoList != null)
            {
                // The title is set even when no record has this exchange type.
                TitleName = exchangetypeName;
                //交易类型筛选
                F112035_InfoShow = new ObservableCollection<F112035_Info>(f112035_InfoList.Where(tmp => tmp.ExchangeType == exchangetype));
                //增加序号
                for (int idx = 0; idx < F112035_InfoShow.Count(); idx++)
                {
                    // Numbers run from 1 to n in display order and are written onto the same
                    // record objects held by F112035_InfoList and the filter. For example, three
                    // records of type "2" get 1, 2 and 3, and keep those numbers until another
                    // selection renumbers them.
                    F112035_InfoShow[idx].StockNumber = idx + 1;
                }
            }
        }
        #endregion

        #region 事件处理  
        /// <summary>
        /// 查询事件处理
        /// </summary>
        /// <param name="o"></param>
        private void SearchButtonAction(object o)
        {
            // The button reuses SearchData, so a blank keyword resets the view to the full list.
            SearchData();
        }

        /// <summary>
        /// 组合选择之后触发事件
        /// </summary>
        private void MyItemSelectedAction()
        {
            // With nothing selected, the grid and title are cleared.
            if (ExchangeTypeSelectedItem == null)
            {
                F112035_InfoShow = new ObservableCollection<F112035_Info>();
                TitleName = "";
                return;
            }
            // A blank keyword means no search is active, so the full list is used; otherwise the
            // selection applies within the search matches.
            if (string.IsNullOrWhiteSpace(SearchKey))
            {
                ExchangeTypeSelect(F112035_InfoList, ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem.Name);
            }
            else
            {
                ExchangeTypeSelect(F112035_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
            }
        }
        #endregion
   }
}
