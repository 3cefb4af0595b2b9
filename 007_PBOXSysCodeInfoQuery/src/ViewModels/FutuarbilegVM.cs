/*
 * Loads a per-exchange list of records and lets the user filter it by arbitrage code. When the
 * plugin loads, it builds the exchange menu from dictionary entries and selects the first one.
 * Selecting a menu item sends an F360414 request with that item's code, and the callback fills the
 * full list and the displayed list. Search rebuilds the displayed list from the full list, so
 * every search starts from all returned records. Each new query clears the search key first.
 */
using AutoMapper;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.TradeQry.Sdk.Model;
using PBOX.TradeQry.Sdk.Request;
using PBOX.TradeQry.Sdk.Response;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class FutuarbilegVM : UfcViewModel
    {


        /// <summary>
        /// 导航菜单，一级
        /// </summary>
        public ObservableCollection<AccordionModel> Menu_InfoShow
        {
            get { return GetValue<ObservableCollection<AccordionModel>>(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }

        /// <summary>
        /// 导航菜单，一级选中项
        /// </summary>
        public AccordionModel ExchangeTypeSelectedItem
        {
            get { return GetValue<AccordionModel>(() => ExchangeTypeSelectedItem); }
            set { SetValue(() => ExchangeTypeSelectedItem, value); }
        }


        /// <summary>
        /// 交易所可交割期货
        /// </summary>
        public ObservableCollection<F360414_Info> F360414_InfoShow
        {
            get { return GetValue<ObservableCollection<F360414_Info>>(() => F360414_InfoShow); }
            set { SetValue(() => F360414_InfoShow, value); }
        }

        /// <summary>
        /// 交易所可交割期货
        /// </summary>
        public ObservableCollection<F360414_Info> F360414_InfoAll
        {
            get { return GetValue<ObservableCollection<F360414_Info>>(() => F360414_InfoAll); }
            set { SetValue(() => F360414_InfoAll, value); }
        }

        /// <summary>
        /// Each read of this property builds a new RelayCommand; the command parameter is ignored
        /// and the search reads the bound SearchKey.
        /// </summary>
        public ICommand SearchButtonClick
        {
            get
            {
                return new RelayCommand<object>(
                     obj =>
                     {
                         SearchData();
                     }
                     );
            }
        }

        /// <summary>
        /// 插件载入完成
        /// </summary>
        public ICommand PluginLoadedCommand
        {
            get
            {
                return new RelayCommand(PluginLoadedAction);
            }
        }

        /// <summary>
        /// 主菜单项目选中 Command
        /// </summary>
        public ICommand ParentItemSelectedCommand
        {
            get
            {
                return new RelayCommand<AccordionModel>(
                    obj =>
                    {
                        // Does nothing when there is no selection, for example when no dictionary
                        // entries matched and FirstOrDefault left it null.
                        if (ExchangeTypeSelectedItem == null)
                        {
                            return;
                        }
                        // The query uses the view model's selected item, not the command parameter
                        // obj.
                        FutuarbilegQry(ExchangeTypeSelectedItem.Value);
                    });
            }
        }


        private void PluginLoadedAction()
        {

            GetFatherMenuInfo();
            // The first menu item becomes the selection, or null if the menu is empty; nothing in
            // this method starts the query itself.
            ExchangeTypeSelectedItem = Menu_InfoShow.FirstOrDefault();
        }

        /// <summary>
        /// 查询交易所可交割期货
        /// </summary>
        /// <param name="exchange_type">交易所编码</param>
        private void FutuarbilegQry( string exchange_type)
        {
            // Clears the old search text so it is not shown beside the full, unfiltered result
            // that is about to replace the list.
            if (SearchKey != null)
            {
                SearchKey = null;
            }
            try
            {
                // The response is handled in the callback; exceptions thrown by Execute itself are
                // caught below and shown in a message box.
                _Context.CmdManger.F360414_Command.Execute(new F360414_Request()
                {
                    ExchangeType = exchange_type,
                }, wr =>
                {
                    if (!wr.IsError && wr.Result != null)
                    {
                        F360414_InfoAll = wr.Result;

                        // Numbers the records from 1 in result order, so three records get
                        // ArbitNumber 1, 2 and 3; filtered views keep these original numbers.
                        for (int i = 0; i < F360414_InfoAll.Count(); i++)
                        {
                            F360414_InfoAll[i].ArbitNumber = i+1;
                        }
                        // Both properties now refer to the same collection instance until a
                        // non-empty search puts a new collection in the displayed list.
                        F360414_InfoShow = F360414_InfoAll;
                    }
                    else
                    {
                        // On an error or a null result, both lists keep their previous contents.
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                        return;
                    }
                });
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 获取交易所
        /// </summary>
        private List<AccordionModel> GetFatherMenuInfo()
        {
            Menu_InfoShow = new ObservableCollection<Models.AccordionModel>();

            List<AccordionModel> menu_list1 = new List<Models.AccordionModel>();
            // Only sub-entries F1 and F2 of dictionary entry 1301 become menu items; Name is the
            // prompt text and Value is the code later sent as ExchangeType.
            var filter = new string[] { "F1", "F2" };
          // AsParallel without AsOrdered does not guarantee the dictionary's order, so the order
          // of the menu items, and which one comes first, is not fixed.
          var result1 =
                HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry))
                    .Select(s => new AccordionModel()
                    {
                        Name = s.DictPrompt,
                        Value = s.SubEntry,
                        Children = new ObservableCollection<AccordionModel>()
                    }).
                    ToList();

            Menu_InfoShow = new ObservableCollection<AccordionModel>(result1);

            return menu_list1;
        }

        //定义搜索关键字
        public string SearchKey
        {
            get { return GetValue<string>(() => SearchKey); }
            set { SetValue(() => SearchKey, value);
            }
        }

        //按套利代码关键字查询
        private void SearchData()
        {
            // Search has no effect until a query has returned at least one record.
            if (F360414_InfoAll != null && F360414_InfoAll.Count > 0)
            {
                F360414_InfoShow = SearchStockAction(F360414_InfoAll, SearchKey);
            }
        }


        /// <summary>
        /// 关键字查询到的期货记录
        /// </summary>
        public ObservableCollection<F360414_Info> F360414_InfoList_Filter
        {
            get { return GetValue<ObservableCollection<F360414_Info>>(() => F360414_InfoList_Filter); }
            set { SetValue(() => F360414_InfoList_Filter, value); }
        }

        //搜索匹配项
        private ObservableCollection<F360414_Info> SearchStockAction(ObservableCollection<F360414_Info> sourceInfoList, string obj)
        {
            if (!string.IsNullOrEmpty(obj) && sourceInfoList != null)
            {
                // Ordinal, case-sensitive substring test on the trimmed key: " AB " becomes "AB"
                // and matches codes containing "AB" but not "ab"; a key of only spaces trims to ""
                // and matches every record.
                return new ObservableCollection<F360414_Info>(sourceInfoList.Where(item => (item.ArbitCode.Contains(obj.Trim()))).ToList().Distinct().ToList());
            }
            // A null or empty key returns the source collection itself, so clearing the search
            // shows the full list again.
            return sourceInfoList;
        }
    }
}
