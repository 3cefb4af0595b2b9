/*
 * Loads ETF code rows for the parent menu and shows them in a grid, picked by exchange type from a
 * left-hand accordion menu. On load it copies the parent's search key, builds the menu from
 * dictionary entry "1301" and runs the F112131 query. The query's callback stores the full list,
 * then either runs a search or selects the first menu item. Choosing a menu item filters the full
 * list, or the search result, by exchange type. SearchKey is written back to the parent
 * CodeArgSetVM, so Parent must be of that type.
 */
using AutoMapper;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// ETF代码信息 ViewModel
    /// </summary>
    public class EtfCodeDateVM : UfcViewModel
    {
        #region 自定义变量
        /// <summary>
        /// 菜单Menu_InfoShow
        /// </summary>
        public ObservableCollection<AccordionModel> Menu_InfoShow { get { return GetValue(() => Menu_InfoShow); } set { SetValue(() => Menu_InfoShow, value); } }

        /// <summary>
        /// 菜单选中的选项
        /// </summary>
        public AccordionModel ExchangeTypeSelectedItem { get { return GetValue(() => ExchangeTypeSelectedItem); } set { SetValue(() => ExchangeTypeSelectedItem, value); } }
        /// <summary>
        /// 证券代码信息列表
        /// </summary>
        public ObservableCollection<F112131_Info> F112131_InfoList { get { return GetValue(() => F112131_InfoList); } set { SetValue(() => F112131_InfoList, value); } }
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public String SearchKey { get { return GetValue(() => SearchKey); } set { SetValue(() => SearchKey, value); ((CodeArgSetVM)Parent).MainSearchKey = value;/*主界面也能获取搜索值*/ } }
        /// <summary>
        /// 标题
        /// </summary>
        public String TitleName { get { return GetValue(() => TitleName); } set { SetValue(() => TitleName, value); } }
        #endregion

        public EtfCodeDateVM()
        {
        }

        #region 搜索，查询 界面点击事件
        /// <summary>
        /// Each read builds a new RelayCommand; the search button only re-filters the list already
        /// loaded and does not query again.
        /// </summary>
        public ICommand SearchButtonClick
        {
            get
            {
                return new RelayCommand<object>(o => SearchData());
            }
        }
        #endregion

        #region 左侧菜单按钮动态渲染方式，载入时，点击选择事件
        public ICommand MyItemSelectedCommand
        {
            get
            {
                return new RelayCommand(() => OfCodeSeletedItem());
            }
        }

        public ICommand UserControlLoadedCommand
        {
            get
            {
                return new RelayCommand<object>(UserControlLoadedAction);
            }
        }

        #endregion

        #region 根据市场代码，动态获取开销菜单

        /// <summary>
        /// Rebuilds Menu_InfoShow. With isSearch false it offers exchange types "1" and "2"; with
        /// true it offers only the types that occur in F112131_InfoList_Filter.
        /// </summary>
        List<AccordionModel> GetFatherMenuInfo(bool isSearch)
        {
            Menu_InfoShow = new ObservableCollection<AccordionModel>();
            List<AccordionModel> accordionModelList = new List<AccordionModel>();

            // Holds at most ten exchange types; slots that are not filled stay null.
            string[] filter = new string[10];
            if (isSearch)
            {
                // A search with no matches gives an empty filter, so the menu ends up empty.
                if (F112131_InfoList_Filter == null || F112131_InfoList_Filter.Count == 0)
                {
                    filter = new string[] { };
                }
                else
                {
                    int filterIndex = 0;
                    // Keys are taken from the filtered rows in ascending order, and only keys
                    // contained in "12", such as "1" or "2", are kept.
                    foreach (var exchange in F112131_InfoList_Filter.GroupBy(a => a.ExchangeType).OrderBy(g => g.Key))
                    {
                        if (!filter.Contains(exchange.Key) && "12".Contains(exchange.Key))
                        {
                            filter[filterIndex] = exchange.Key;
                            filterIndex++;
                            if (filterIndex >= 10) break;
                        }
                    }
                }
            }
            else
            {
                filter = new String[] { "1", "2" };
            }

            // Each matching dictionary item becomes a menu entry whose Name is the display prompt
            // and whose Value is the code later compared with ExchangeType. For example, filtered
            // rows all of type "2" give a one-entry menu.
            var Exchanges = HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry))
                 .Select(s => new AccordionModel
                 {
                     Name = s.DictPrompt,
                     Value = s.SubEntry,
                     Children = new ObservableCollection<AccordionModel>()
                 }).ToList();
            Menu_InfoShow = new ObservableCollection<AccordionModel>(Exchanges);
            return accordionModelList;
        }
        #endregion

        #region 左侧菜单按钮动态渲染方式，点击选择事件
        /// <summary>
        /// 菜单改变事件
        /// </summary>
        void OfCodeSeletedItem()
        {
            // With nothing selected, the grid and title are cleared. Otherwise a blank SearchKey
            // shows rows from the full list, and a non-blank one shows rows from the last search
            // result.
            if (ExchangeTypeSelectedItem == null)
            {
                F112131_InfoShow = new ObservableCollection<F112131_Info>();
                TitleName = "";
            }
            else
            {
                if (string.IsNullOrWhiteSpace(SearchKey))
                {
                    ExchangeTypeSelect(F112131_InfoList, ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem.Name);
                }
                else
                {
                    ExchangeTypeSelect(F112131_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                }
            }
        }

        /// <summary>
        /// 第一次加载
        /// </summary>
        /// <param name="obj"></param>
        public void UserControlLoadedAction(object obj)
        {
            // A negative MenuId stops loading before the search key, menu or query are touched.
            if (Parent.MenuId < 0)//动态菜单父菜单为null
                return;
            // Because the SearchKey setter also writes to the parent, a key typed on the main view
            // carries over here, and a whitespace key becomes an empty string on both sides.
            if (!string.IsNullOrWhiteSpace(((CodeArgSetVM)Parent).MainSearchKey))
            {
                SearchKey = ((CodeArgSetVM)Parent).MainSearchKey;
            }
            else
            {
                SearchKey = "";
            }
            // The menu is built before the query so that the callback can select its first item.
            GetFatherMenuInfo(false);
            ETF_InitDate_Query();
        }
        #endregion

        #region 初始化查询 查询所有信息
        void ETF_InitDate_Query()
        {
            try
            {
                // A successful call with a null Result changes nothing and keeps any earlier list.
                // A pending search key is applied as soon as the rows arrive; otherwise the first
                // menu item is selected in the accordion.
                _Context.CmdManger.F112131_Command.Execute(new F112131_Request() { MenuId = Parent.MenuId }, wr =>
                {
                    if (wr.IsError == false)
                    {
                        if (wr.Result != null)
                        {
                            // The full list is the source for every later selection and search.
                            F112131_InfoList = wr.Result;
                            if (!string.IsNullOrWhiteSpace(SearchKey))
                            {
                                SearchData();
                            }
                            else
                            {
                                ((EtfCodeDateUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                            }
                        }
                    }
                    else
                    {
                        // Communication errors are reported through the shared domain message box
                        // instead of being thrown.
                        PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised while issuing the command reach here; the same message is
                // shown and logged.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 搜索
        /// </summary>
        void SearchData()
        {
            // Nothing happens until the full list holds at least one row.
            if (F112131_InfoList != null && F112131_InfoList.Count > 0)
            {
                if (string.IsNullOrWhiteSpace(SearchKey))
                {
                    // A blank key clears the filter, restores the two-type menu and shows the
                    // first type's rows from the full list.
                    F112131_InfoList_Filter = new ObservableCollection<F112131_Info>();
                    GetFatherMenuInfo(false);
                    ((EtfCodeDateUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    // If no menu item ends up selected, the grid and title are emptied.
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112131_InfoShow = new ObservableCollection<F112131_Info>();
                        TitleName = "";
                    }
                    else
                    {
                        ExchangeTypeSelect(F112131_InfoList, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                    }
                }
                else
                {
                    // The list is narrowed first, so the menu lists only exchange types that still
                    // have matching rows.
                    F112131_InfoList_Filter = SearchStockAction(F112131_InfoList, SearchKey);
                    GetFatherMenuInfo(true);
                    ((EtfCodeDateUC)CurrentUserControl).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                    if (ExchangeTypeSelectedItem == null)
                    {
                        F112131_InfoShow = new ObservableCollection<F112131_Info>();
                        TitleName = "";
                    }
                    else
                    {
                        ExchangeTypeSelect(F112131_InfoList_Filter, ExchangeTypeSelectedItem?.Value, ExchangeTypeSelectedItem?.Name);
                    }
                }
            }
        }
        /// <summary>
        /// 可用于搜索的list
        /// </summary>
        public ObservableCollection<F112131_Info> F112131_InfoList_Filter { get { return GetValue(() => F112131_InfoList_Filter); } set { SetValue(() => F112131_InfoList_Filter, value); } }
        /// <summary>
        /// 界面展示list
        /// </summary>
        public ObservableCollection<F112131_Info> F112131_InfoShow { get { return GetValue(() => F112131_InfoShow); } set { SetValue(() => F112131_InfoShow, value); } }


        /// <summary>
        /// 搜索ETF股票
        /// </summary>
        /// <param name="sourceInfoList"></param>
        /// <param name="obj">输入搜索的内容</param>
        ObservableCollection<F112131_Info> SearchStockAction(ObservableCollection<F112131_Info> sourceInfoList, string obj)
        {
            // A blank key or a null source returns the source itself, not a copy.
            if (!string.IsNullOrWhiteSpace(obj) && sourceInfoList != null)
            {
                // The key is trimmed, so " 510" matches codes containing "510". Matches on
                // StockCode come first, then matches on StageKind.
                List<F112131_Info> list = sourceInfoList.Where(item => item.StockCode.Contains(obj.Trim())).ToList();
                list.AddRange(sourceInfoList.Where(item => item.StageKind.Contains(obj.Trim())).ToList());
                // A row found by both passes is in the list twice; Distinct keeps its first
                // position.
                return new ObservableCollection<F112131_Info>(list.Distinct().ToList());
            }
            return sourceInfoList;
        }

        /// <summary>
        /// 动态渲染界面
        /// </summary>
        /// <param name="f112131_InfoList"></param>
        /// <param name="exchangetype"></param>
        /// <param name="exchangetypeName"></param>
        void ExchangeTypeSelect(ObservableCollection<F112131_Info> f112131_InfoList, string exchangetype, string exchangetypeName)
        {
            // A null list leaves the current grid and title unchanged.
            if (f112131_InfoList != null)
            {
                TitleName = exchangetypeName;
                // Only rows whose ExchangeType equals the menu Value exactly are shown.
                F112131_InfoShow = new ObservableCollection<F112131_Info>(f112131_InfoList.Where(tmp => tmp.ExchangeType == exchangetype));
                // StockNumber is written onto the shared row objects, so each selection renumbers
                // them from 1; three matching rows get 1, 2 and 3.
                for (int i = 0; i < F112131_InfoShow.Count(); i++)
                {
                    F112131_InfoShow[i].StockNumber = i + 1;
                }
            }
        }
    }
}
