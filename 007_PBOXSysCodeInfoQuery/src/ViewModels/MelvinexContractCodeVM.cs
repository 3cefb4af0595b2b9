/*
 * Drives a two-level code browser in which exchange-type nodes come from dictionary entry "1301"
 * and product-type children come from grouping F360412 records by FutucodeType. On control load,
 * the first exchange type is selected and its records are fetched synchronously. Its first product
 * type is then shown. Picking a child node re-filters the cached F360412_InfoAll into
 * F360412_InfoShow, which is the collection the grid displays. A search filters every cached
 * record of the current exchange type by code or name and clears the child selection marks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using PBOX.Domain;
using PBOX.Domain.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Views;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class MelvinexContractCodeVM : UfcViewModel
    {
        /// <summary>
        /// Supplies the MenuId sent with each F360412 request.
        /// </summary>
        private UfcPluginBase parentPulgin;
        /// <summary>
        /// Stays null until DataGridLoadedCommand runs; PositionSelectedItem does nothing while it
        /// is null.
        /// </summary>
        private HsDataGrid dataGrid;

        public MelvinexContractCodeVM(UfcPluginBase parentPulgin)
        {
            this.parentPulgin = parentPulgin;
        }

        /// <summary>
        /// Builds the exchange-type level into Menu_InfoShow; each node starts with an empty
        /// Children collection that GetSunMenuInfo fills later.
        /// </summary>
        private List<TreeModel> GetFatherMenuInfo()
        {
            Menu_InfoShow = new ObservableCollection<TreeModel>();
            var menuInfo_list = new List<TreeModel>();

            string[] filter = new[] { "F4", "F1", "F2", "F3" };
            // Keeps only dictionary items of entry "1301" whose SubEntry is F4, F1, F2 or F3. The
            // query runs through PLINQ without AsOrdered, so node order is not guaranteed to
            // follow the filter array.
            var tt = HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry)).Select(s => new TreeModel()
            {
                Name = s.DictPrompt,
                Value = s.SubEntry,
                Children = new ObservableCollection<TreeModel>() { }
            }).ToList();
            Menu_InfoShow = new ObservableCollection<TreeModel>(tt);

            return menuInfo_list;
        }

        /// <summary>
        /// Fetches the records of one exchange type and rebuilds the product-type children of node
        /// mi from them, then shows the first child's records.
        /// </summary>
        private void GetSunMenuInfo(string exchange_type, TreeModel mi)
        {
            // A search typed against the previous exchange type would not apply to the new record
            // set, so it is cleared first.
            if (SearchKey != null)
            {
                SearchKey = null;
            }
            try
            {

                F360412_Request req = new F360412_Request();
                req.MenuId = parentPulgin.MenuId;
                req.ExchangeType = exchange_type;
                // Runs synchronously, so the callback completes before this method returns and
                // callers can rely on F360412_InfoAll being replaced.
                _Context.CmdManger.F360412_Command.ExecuteSync(req, wr =>
                   {
                       if (!wr.IsError && wr.Result != null)
                       {
                           if (mi.Children != null)
                           {
                               mi.Children.Clear();
                           }
                           // Caches every record of the exchange type; later child selections and
                           // searches filter this cache instead of calling the server again.
                           F360412_InfoAll = wr.Result;

                           foreach (var item in wr.Result.GroupBy(a => a.FutucodeType))
                           {
                               // A group becomes a child node only if dictionary entry "250026"
                               // has a prompt for its FutucodeType; records of unknown types stay
                               // in the cache but get no node.
                               var productType = HsufContext.UfcDic.GetSysDictionaryByDictEntry("250026", item.Key);
                               if (productType != null)
                               {
                                   mi.Children.Add(new TreeModel
                                   {
                                       Name = productType.DictPrompt,
                                       Value = item.Key,
                                   });
                               }
                           }

                           // Replaces the children with a new collection holding the same nodes.
                           mi.Children = new ObservableCollection<TreeModel>(mi.Children.ToList());
                           foreach (var item in mi.Children)
                           {
                               // Numbers each product type's records 1, 2, 3… in the order the
                               // server returned them. Example: three records of one type get 1, 2
                               // and 3, and the next type starts again at 1.
                               var list = new ObservableCollection<F360412_Info>(F360412_InfoAll.ToList().Where(a => a.FutucodeType == item.Value));
                               for (int i = 0; i < list.Count(); i++)
                               {
                                   list[i].MelvinexNumber = i + 1;
                               }

                           }

                           if (mi.Children.Count > 0)
                           {
                               // Shows the first product type's records and marks its node
                               // selected, so the grid is never left empty after a reload.
                               Melvinex_CodeQuery(mi.Value, mi.Children.FirstOrDefault().Value, mi.Children.FirstOrDefault().Name);
                               if (mi.Children.FirstOrDefault() != null)
                               {
                                   mi.Children.FirstOrDefault().IsSelected = true;
                               }
                           }
                       }
                       else
                       {
                           // Failed or empty results leave the existing children and cache
                           // unchanged.
                           Utils.ShowCommunicationExceptionMessageBox(wr);
                       }
                   });
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

        //详情
        public void btnClik(object obj)
        {
            if (obj != null)
            {
                try
                {
                    var openWindow = new MelvinexCodeDetailWnd((F360412_Info)obj, true) as Window;
                    openWindow.Owner = Application.Current.MainWindow;
                    openWindow.ShowDialog();
                }
                catch (Exception ex)
                {
                    HsMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles a child selection: filters the grid, then scrolls to the selected row.
        /// </summary>
        public void handle(string exchange_type, string futucode_type, string futucode_name)
        {
            Melvinex_CodeQuery(exchange_type, futucode_type, futucode_name);
            PositionSelectedItem();
        }

        //控件加载后的自定义处理
        public void UserControlLoadedAction(object obj)
        {
            // Must run first because it assigns Menu_InfoShow, which both following lines read.
            GetFatherMenuInfo();

            ExchangeTypeSelectedItem = Menu_InfoShow.FirstOrDefault();

            OneTimeLoad();
        }

        /// <summary>
        /// Shows the cached records whose FutucodeType matches and titles the grid with the
        /// product-type name. If nothing has been fetched yet, the null cache makes Where throw,
        /// and the message is shown and logged.
        /// </summary>
        public void Melvinex_CodeQuery(string exchange_type, string futucode_type, string futucode_name)
        {
            TitleName = futucode_name;

            TitleVisibility = Visibility.Visible;
            try
            {
                F360412_InfoShow = new ObservableCollection<F360412_Info>(F360412_InfoAll.Where(a => a.FutucodeType == futucode_type).ToList());
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Loads children for the first exchange-type node, which is the same node
        /// UserControlLoadedAction just selected.
        /// </summary>
        private void OneTimeLoad()
        {
            if (Menu_InfoShow == null)
                return;
            GetSunMenuInfo(Menu_InfoShow.FirstOrDefault().Value,
                Menu_InfoShow.FirstOrDefault());
        }

        /// <summary>
        /// Requires a captured grid with rows and a selection.
        /// </summary>
        private void PositionSelectedItem()
        {
            if (dataGrid == null || dataGrid.Items == null || dataGrid.Items.Count < 1 || dataGrid.SelectedItem == null)
            {
                return;
            }
            // Scrolls to the last row and then back to the selected one, so the selected row is
            // reached by scrolling back from the end.
            dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);
            dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);
        }

        #region 传入对象处理

        /// <summary>
        /// 点击的当前行
        /// </summary>
        public F360412_Info SelectedItem
        {
            get { return GetValue(() => SelectedItem); }
            set { SetValue(() => SelectedItem, value); }
        }

        /// <summary>
        /// 搜索框按键
        /// </summary>
        public ICommand SearchButtonClick
        {
            get
            {
                // Each property read returns a new command instance.
                return new RelayCommand<object>((o) =>
                {
                    SearchData();
                });
            }
        }

        /// <summary>
        /// list表格加载后的自定义处理
        /// </summary>
        public ICommand DataGridLoadedCommand
        {
            get
            {
                return new RelayCommand<object>((obj) =>
                {
                    this.dataGrid = obj as HsDataGrid;
                });
            }
        }

        /// <summary>
        /// UserControl加载后的自定义处理
        /// </summary>
        public ICommand UserControlLoadedCommand
        {
            get { return new RelayCommand<object>(UserControlLoadedAction); }
        }

        /// <summary>
        /// 父级菜单单击后的自定义处理
        /// </summary>
        public ICommand ParentItemSelectedCommand
        {
            get
            {
                // Ignores its parameter and reloads whatever ExchangeTypeSelectedItem currently
                // holds. It then empties F360412_InfoList, which is separate from the
                // F360412_InfoShow collection the reload fills.
                return new RelayCommand<TreeModel>(o =>
                {
                    if (ExchangeTypeSelectedItem == null)
                    {
                        return;
                    }
                    GetSunMenuInfo(ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem);
                    if (F360412_InfoList != null)
                    {
                        F360412_InfoList.Clear();
                    }
                });
            }
        }

        /// <summary>
        /// 子级菜单单击后的自定义处理
        /// </summary>
        public ICommand ItemSelectedCommand
        {
            get
            {
                return new RelayCommand<TreeModel>(o =>
                {
                    ItemSelectedAction(o);
                });
            }
        }

        /// <summary>
        /// 行详情
        /// </summary>
        public ICommand btnMoreCommand { get { return new RelayCommand<object>(btnClik); } }

        #endregion

        /// <summary>
        /// 查询区域处理者加载菜单
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow
        {
            get { return GetValue(() => Menu_InfoShow); }
            set { SetValue(() => Menu_InfoShow, value); }
        }


        /// <summary>
        /// 子级菜单
        /// </summary>
        public void ItemSelectedAction(TreeModel arg)
        {
            if (ExchangeTypeSelectedItem == null)
            {
                return;
            }
            //菜单树（单节点）
            if (arg != null)
            {
                SetTredModelSelected(arg);
                handle(ExchangeTypeSelectedItem.Value, arg.Value, arg.Name);
            }

            if (SearchKey != null)
            {
                SearchKey = null;
            }
        }

        /// <summary>
        /// Only sets the flag; deselecting other nodes is left to the tree control.
        /// </summary>
        private void SetTredModelSelected(TreeModel _selectTreeModel)
        {
            if (_selectTreeModel == null)
            {
                return;
            }
            _selectTreeModel.IsSelected = true;
        }
        /// <summary>
        /// The exchange-type node whose records are cached; both menu commands use its Value as the
        /// exchange type.
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem
        {
            get { return GetValue(() => ExchangeTypeSelectedItem); }
            set { SetValue(() => ExchangeTypeSelectedItem, value); }
        }

        /// <summary>
        /// 格式化显示
        /// </summary>
        public ObservableCollection<F360412_Info> F360412_InfoList
        {
            get { return GetValue(() => F360412_InfoList); }
            set { SetValue(() => F360412_InfoList, value); }
        }

        /// <summary>
        /// 用于存放全部字段集合（数据转换）
        /// </summary>
        public ObservableCollection<F360412_Info> F360412_InfoAll
        {
            get { return GetValue(() => F360412_InfoAll); }
            set { SetValue(() => F360412_InfoAll, value); }
        }

        /// <summary>
        /// 用于显示指定表格集合
        /// </summary>
        /// <param name="sourceInfoList"></param>
        /// <returns></returns>
        private ObservableCollection<F360412_Info> Trans(ObservableCollection<F360412_Info> sourceInfoList)
        {
            foreach (var item in sourceInfoList)
            {
                if (item != null)
                {
                    item.StopFlag = item.StopFlag == "0" ? "否" : "是";
                }
            }
            return sourceInfoList;
        }


        /// <summary>
        /// 表格信息相关属性
        /// </summary>
        public Visibility TitleVisibility
        {
            get { return GetValue(() => TitleVisibility); }
            set { SetValue(() => TitleVisibility, value); }
        }
        public string TitleName
        {
            get { return GetValue(() => TitleName); }
            set { SetValue(() => TitleName, value); }
        }

        /// <summary>
        /// Cleared whenever an exchange type is reloaded or a child node is picked.
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }


        /// <summary>
        /// 搜索框绑定方法
        /// </summary>
        private void SearchData()
        {
            if (F360412_InfoAll != null && F360412_InfoAll.Count > 0)
            {
                F360412_InfoShow = SearchStockAction(F360412_InfoAll, SearchKey);
            }
        }

        public ObservableCollection<F360412_Info> F360412_InfoList_Filter  // 筛选后一级对象
        {
            get { return GetValue(() => F360412_InfoList_Filter); }
            set { SetValue(() => F360412_InfoList_Filter, value); }
        }
        public ObservableCollection<F360412_Info> F360412_InfoShow //用于中间界面展示的集合
        {
            get { return GetValue(() => F360412_InfoShow); }
            set { SetValue(() => F360412_InfoShow, value); }
        }

        /// <summary>
        /// 搜索-停牌-执行判断方法
        /// </summary>
        /// <param name="sourceInfoList">源数据对象</param>
        /// <param name="obj">查询条件</param>
        /// <returns></returns>
        private ObservableCollection<F360412_Info> SearchStockAction(ObservableCollection<F360412_Info> sourceInfoList, string obj)
        {
            TitleVisibility = Visibility.Hidden;
            for (int i = 0; i < Menu_InfoShow.Count; i++)
            {
                foreach (var item in Menu_InfoShow[i].Children)
                {
                    item.IsSelected = false;
                }
            }
            if (!string.IsNullOrEmpty(obj) && sourceInfoList != null)
            {
                    List<F360412_Info> smlist =
                        sourceInfoList.Where(item => item.MelvinexCode.Contains(obj.Trim())).ToList();
                    // Code matches come first, then name matches, so a record matching both
                    // appears twice until Distinct. Example: key " 12 " becomes "12", and a record
                    // with code "A12" and name "B12" is added twice but kept once.
                    smlist.AddRange(sourceInfoList.Where(item => item.MelvinexName.Contains(obj.Trim())).ToList());
                    return new ObservableCollection<F360412_Info>(smlist.Distinct().ToList());
            }

            // An empty or null key returns the whole cache of the exchange type, not only the
            // product type that was shown before.
            return sourceInfoList;
        }
    }
}
