/*
 * Drives a futures arbitrage code view. On load it builds the top-level exchange menu from
 * dictionary entry "1301" (sub-entries F1 and F2) and selects the first item. Selecting a menu
 * item sends an F360413 request for the selected item's exchange type, then numbers the returned
 * rows and shows them all. The full result stays in F360413_InfoAll while F360413_InfoShow holds
 * what is displayed, and the search filters the former into the latter by arbitrage code. A
 * separate method fills a menu item's children from the same request, grouped by weave type.
 */
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.TradeQry.Sdk.Request;
using PBOX.TradeQry.Sdk.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 期货套利代码ViewModel
    /// </summary>
    public class FutuarbicodeVM : UfcViewModel
    {


        #region 属性

        /// <summary>
        /// 菜单结果集
        /// </summary>
        public ObservableCollection<AccordionModel> Menu_InfoShow
        {
            get { return GetValue(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }

        /// <summary>
        /// 交易所类型选定值
        /// </summary>
        public AccordionModel ExchangeTypeSelectedItem
        {
            // This is set to the first menu item on load; MenuItemSelected reads its Value as the
            // exchange type to query.
            get { return GetValue(() => ExchangeTypeSelectedItem); }
            set { SetValue(() => ExchangeTypeSelectedItem, value); }
        }

        /// <summary>
        /// 结果集
        /// </summary>
        public ObservableCollection<F360413_Info> F360413_InfoShow
        {
            // The displayed rows are either the same instance as F360413_InfoAll or a filtered
            // copy made by SearchStockAction.
            get { return GetValue(() => F360413_InfoShow); }
            set { SetValue(() => F360413_InfoShow, value); }
        }

        /// <summary>
        /// 结果集
        /// </summary>
        public ObservableCollection<F360413_Info> F360413_InfoAll
        {
            // This holds the full result of the latest F360413 request; searches always filter
            // from here, not from the shown list, so successive searches don't narrow each other.
            get { return GetValue(() => F360413_InfoAll); }
            set { SetValue(() => F360413_InfoAll, value); }
        }
        
        /// <summary>
        /// 查询命令
        /// </summary>
        public ICommand SearchButtonClick
        {
            // The command parameter is ignored, and the search reads SearchKey instead.
            get { return new RelayCommand<object>(o => SearchData()); }
        }

        /// <summary>
        ///  插件主窗体加载命令
        /// </summary>
        public ICommand PluginLoadedCommand
        { get { return new RelayCommand(PluginLoadedAction); } }

        /// <summary>
        /// 父节点项按钮命令
        /// </summary>
        public ICommand ParentItemSelectedCommand
        {
            // Each read returns a new command that passes the clicked item to MenuItemSelected.
            get { return new RelayCommand<AccordionModel>(o => MenuItemSelected(o)); }
        }
        /// <summary>
        ///  插件主窗体加载命令
        /// </summary>
        private void PluginLoadedAction()
        {
            //获取菜单列表信息
            GetFatherMenuInfo();
            //默认选中交易所列表中第一项
            ExchangeTypeSelectedItem = Menu_InfoShow.FirstOrDefault();
        }

        /// <summary>
        /// 请求次级菜单信息
        /// </summary>
        /// <param name="exchange_type">交易所类型</param>
        private void GetSunMenuInfo(string exchange_type, AccordionModel mi)
        {
            try
            {
                // The request carries only the exchange type, and the callback rebuilds mi's
                // children from the response.
                _Context.CmdManger.F360413_Command.Execute(
                new F360413_Request()
                {
                    ExchangeType = exchange_type,
                }
                      , wr =>
                      {
                          if (!wr.IsError && wr.Result != null)
                          {
                              if (mi.Children != null)
                              {
                                  // Existing children are cleared so that repeated calls don't
                                  // pile up duplicate entries.
                                  mi.Children.Clear();
                              }
                              // This overwrites the full result set, so a later search runs over
                              // these rows.
                              F360413_InfoAll = wr.Result;
                              // Rows are grouped by WeaveType, and each distinct weave type can
                              // become one child item.
                              var childItems = from item in wr.Result
                                               group item by item.WeaveType into g
                                               select g;
                              foreach (var item in childItems)
                              {                                    
                                  // Each weave type key is looked up under dictionary entry
                                  // "250021", and keys without a dictionary item get no child:
                                  // groups 1, 2 and 3 with only 1 and 3 in the dictionary yield
                                  // two children.
                                  var weaveDictModel = HsufContext.UfcDic.GetSysDictionaryByDictEntry("250021", item.Key.ToString());
                                  if (weaveDictModel != null)
                                  {
                                      mi.Children.Add(new AccordionModel()
                                      {
                                          Name = weaveDictModel.DictPrompt,
                                          Value = item.Key.ToString()
                                      });
                                  }
                              }//赋值显示结果集
                              // Children is replaced by a new collection holding the same items,
                              // so the property receives a new instance, not only in-place edits.
                              mi.Children = new ObservableCollection<AccordionModel>(mi.Children.ToList());
                          }
                          else
                          {
                             Utils.ShowCommunicationExceptionMessageBox(wr);
                          }
                      }
                      );
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }


        #region 方法
      
        /// <summary>
        /// 获取菜单列表信息
        /// </summary>
        /// <returns></returns>
        private List<AccordionModel> GetFatherMenuInfo()
        {
            Menu_InfoShow = new ObservableCollection<AccordionModel>();
            var model_list = new List<AccordionModel>();
            string[] filter = new string[] { "F1", "F2" };
            // Only dictionary items with entry "1301" and sub-entry F1 or F2 become top-level
            // items. Each one starts with an empty Children collection that GetSunMenuInfo can
            // fill.
            List<AccordionModel> result =
                HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry))
                .Select(s => new AccordionModel()
                {
                    Name = s.DictPrompt,
                    Value = s.SubEntry,
                    Children = new ObservableCollection<AccordionModel>() 
                }).ToList();
            Menu_InfoShow = new ObservableCollection<AccordionModel>(result); //赋值显示结果集
            return model_list;
        }
        /// <summary>
        /// 期货查询 
        /// </summary>
        /// <param name="exchange_type">交易所类型</param>
        /// <returns></returns>
        private void FutuarbiInfoQry(string exchange_type)
        {
            // The search box is cleared so that the freshly loaded, unfiltered list isn't paired
            // with an old keyword.
            if (SearchKey != null)
            {
                SearchKey = null;
            }
            try
            {
                _Context.CmdManger.F360413_Command.Execute(
                    new F360413_Request()
                    {
                        ExchangeType = exchange_type,
                    }
                          , wr =>
                          {
                              // The else branch is reached both on an error and when a successful
                              // response has a null result.
                              if (!wr.IsError && wr.Result != null)
                              {
                                  F360413_InfoAll = wr.Result;
                                  // ArbitNumber is assigned 1-based in result order, so three rows
                                  // get 1, 2, 3. Filtered views keep these numbers because they
                                  // hold the same objects.
                                  for (int i = 0; i < F360413_InfoAll.Count(); i++)
                                  {
                                      F360413_InfoAll[i].ArbitNumber = i + 1;
                                  }
                                  //赋值显示结果集
                                  F360413_InfoShow = F360413_InfoAll;
                              }
                              else
                              {
                                  Utils.ShowCommunicationExceptionMessageBox(wr);
                              }
                          }
                          );
            }
            catch (Exception ex)
            {
                // Exceptions here are shown to the user by their message.
                HsMessageBox.Show(ex.Message);
            }
        }
        #endregion


        #region  搜索方法  FutuarbicodeVM

        /// <summary>
        /// 搜索框关键字属性
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 搜索方法
        /// </summary>
        private void SearchData()
        {
            // Nothing changes before data is loaded or when the last query returned no rows; the
            // shown list stays as it was.
            if (F360413_InfoAll != null && F360413_InfoAll.Count > 0)
            {
                F360413_InfoShow = SearchStockAction(F360413_InfoAll, SearchKey);
            }
        }

        /// <summary>
        /// 过滤集合
        /// </summary>
        public ObservableCollection<F360413_Info> F360413_InfoList_Filter
        {
            get { return GetValue(() => F360413_InfoList_Filter); }
            set { SetValue(() => F360413_InfoList_Filter, value); }
        }

        /// <summary>
        /// 过滤方法
        /// </summary>
        /// <param name="sourceInfoList">原始集合</param>
        /// <param name="obj">关键字</param>
        /// <returns>被过滤的结果集</returns>
        private ObservableCollection<F360413_Info> SearchStockAction(ObservableCollection<F360413_Info> sourceInfoList, string obj)
        {
            if (!string.IsNullOrEmpty(obj) && sourceInfoList != null)
            {
                // Matching is a case-sensitive substring test of ArbitCode against the trimmed
                // key. A key of only spaces trims to an empty string, which every code contains,
                // so all rows come back in a new collection. Distinct then drops repeats according
                // to F360413_Info's equality.
                return new ObservableCollection<F360413_Info>(sourceInfoList.Where(item => item.ArbitCode.Contains(obj.Trim())).ToList().Distinct().ToList());
            }
            // A null or empty key returns the source instance itself, so Show and All become the
            // same collection again.
            return sourceInfoList;
        }

        #endregion

        #region 事件及方法

        /// <summary>
        ///  父节点项按钮方法
        /// </summary>
        private void MenuItemSelected(AccordionModel o)
        {
            // The command argument is not used: the query follows ExchangeTypeSelectedItem, and
            // nothing is queried while it is null, for example when the dictionary yielded no menu
            // items.
            if (ExchangeTypeSelectedItem == null)
            {
                return;
            }            
            FutuarbiInfoQry(ExchangeTypeSelectedItem.Value);
        }

        #endregion

        #endregion

    }
}
