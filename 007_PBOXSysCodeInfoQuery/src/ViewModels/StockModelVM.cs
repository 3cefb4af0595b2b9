/*
 * Backs a WPF plugin page that lists F112024 records by exchange and stock type, with add, modify
 * and delete. Exchanges come from dictionary entry 1301 and fill an accordion. Choosing one runs
 * F112024 for that exchange, caches the rows in F112024_InfoList, and builds one child node per
 * stock type, named from dictionary entry 1206. Choosing a child filters that cache into
 * F112024_InfoShow without another call. PluginLoadedAction and RePluginLoadedAction reload the
 * page, and can carry a remembered exchange, stock type and record through _exchangeType,
 * _stockType and f112024InfoSelect so the same node and row are reselected and scrolled to.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.Domain.Models;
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
    public class StockModelVM : UfcViewModel
    {
        /// <summary>
        /// Grid captured by DataGridLoadedCommand; until that fires, PaginationPositionNewItem
        /// returns early and cannot scroll.
        /// </summary>
        private HsDataGrid dataGrid;
        /// <summary>
        /// Selection to restore on the next load. OneTimeLoad sets the two strings back to null
        /// after loading, while _stockTypeAss keeps its value and is used only when
        /// f112024InfoSelect is set.
        /// </summary>
        char _stockTypeAss; string _exchangeType; string _stockType;
        private ObservableCollection<NameValue> _stockTypeList = new ObservableCollection<NameValue>();
        private Dictionary<string, List<NameValue>> _exchTypeToSktype = new Dictionary<string, List<NameValue>>();
        /// <summary>
        /// Record to locate after a reload. It is set by RePluginLoadedAction and not reset
        /// elsewhere here, so later reloads with remembered types still try to position on it.
        /// </summary>
        private F112024_Info f112024InfoSelect;

        /// <summary>
        /// 单项选择的对象
        /// </summary>
        public F112024_Info SelectedItem { get { return GetValue(() => SelectedItem); } set { SetValue(() => SelectedItem, value); } }

        /// <summary>
        /// 搜索的内容
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set
            {
                SetValue(() => SearchKey, value);
                SearchData();
            }
        }

        #region 二级 交易所列表绑定
        /// <summary>
        /// 树形菜单list集合
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow { get { return GetValue(() => Menu_InfoShow); } set { SetValue(() => Menu_InfoShow, value); } }
        /// <summary>
        /// 当前选择的交易所
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem { get { return GetValue(() => ExchangeTypeSelectedItem); } set { SetValue(() => ExchangeTypeSelectedItem, value); } }
        #endregion

        #region 主界面 数据展示
        /// <summary>
        /// 未搜索时显示全部数据
        /// </summary>
        public ObservableCollection<F112024_Info> F112024_InfoList { get { return GetValue(() => F112024_InfoList); } set { SetValue(() => F112024_InfoList, value); } }
        /// <summary>
        /// 搜索key筛选出的数据，搜索值为null时，显示全部数据
        /// </summary>
        public ObservableCollection<F112024_Info> F112024_InfoShow { get { return GetValue(() => F112024_InfoShow); } set { SetValue(() => F112024_InfoShow, value); } }
        #endregion

        #region 标题从折叠栏的获取名称
        /// <summary>
        /// 折叠栏点击通知标题栏
        /// </summary>
        public string SelectLabelString { get { return GetValue(() => SelectLabelString); } set { SetValue(() => SelectLabelString, value); } }
        #endregion
        /// <summary>
        /// Each getter returns a new RelayCommand bound to the matching private handler.
        /// </summary>
        public ICommand DataGridLoadedCommand { get { return new RelayCommand<object>(DataGridLoadedAction); } }
        public ICommand PluginLoadedCommand { get { return new RelayCommand(PluginLoadedAction); } }
        public ICommand BtnAddClickCommand { get { return new RelayCommand(BtnAddClickAction); } }
        public ICommand BtnModCommand { get { return new RelayCommand<F112024_Info>(BtnModAction); } }
        public ICommand BtnDelCommand { get { return new RelayCommand<F112024_Info>(btnDelAction); } }
        public ICommand ParentItemSelectedCommand { get { return new RelayCommand<TreeModel>(ParentItemSelectedAction); } }
        public ICommand ItemSelectedCommand { get { return new RelayCommand<TreeModel>(ItemSelectedCommandAction); } }
        public StockModelVM()
        {
        }

        /// <summary>
        /// 交易所搜索合约信息
        /// </summary>
        /// <param name="arg">交易所对象</param>
        public void ItemSelectedAction(TreeModel arg)
        {
            // Without a selected exchange there is nothing to pair the stock type with, so the
            // click is ignored.
            if (ExchangeTypeSelectedItem == null)
            {
                return;
            }

            if (arg != null)
            {
                SetTredModelSelected(arg);
                // Filters only the rows cached by the last GetSonMenuInfo call for the selected
                // exchange; no request is sent.
                StockModelQuery(ExchangeTypeSelectedItem.Value, arg.Value, arg.Name);
            }
        }

        /// <summary>
        /// 设置treemode选中状态
        /// </summary>
        /// <param name="_selectTreeModel">传入一个TreeModel,将对象设置上选中状态</param>
        private void SetTredModelSelected(TreeModel _selectTreeModel)
        {
            if (_selectTreeModel == null)
            {
                return;
            }
            // Only sets the flag on this node; other nodes keep their IsSelected state here.
            _selectTreeModel.IsSelected = true;
        }


        /// <summary>
        /// 当修改合约信息回退时刷新页面
        /// </summary>
        public void PluginLoadedAction()
        {
            // Sets the context menu id first, then rebuilds the exchange list, which OneTimeLoad
            // needs to be non-null. The delete callback also calls this to refresh after success
            // or failure.
            _Context.SetMenuId(MenuId);
            GetFatherMenuInfo();//取折叠栏父级
            OneTimeLoad();
        }

        /// <summary>
        /// 修改时刷新
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="exchangeTypeSelected"></param>
        /// <param name="stockTypeSelected"></param>
        /// <param name="stockTypeAss"></param>
        public void RePluginLoadedAction(F112024_Info obj, string exchangeTypeSelected, string stockTypeSelected, char stockTypeAss)
        {
            _Context.SetMenuId(MenuId);
            // Stored before loading because OneTimeLoad and the F112024 callback read these fields
            // to pick the exchange, the stock-type node and the row to scroll to.
            f112024InfoSelect = obj;
            _exchangeType = exchangeTypeSelected;
            _stockType = stockTypeSelected;
            _stockTypeAss = stockTypeAss;
            GetFatherMenuInfo();//取折叠栏父级
            OneTimeLoad();
        }

        /// <summary>
        /// 搜索过滤
        /// </summary>
        private void SearchData()
        {
        }

        /// <summary>
        /// 取菜单父级信息
        /// </summary>
        private List<TreeModel> GetFatherMenuInfo()
        {
            Menu_InfoShow = new ObservableCollection<TreeModel>();
            List<TreeModel> tree_return_list = new List<TreeModel>();

            // Only dictionary 1301 sub-entries in this set become exchange nodes, each with an
            // empty Children list that GetSonMenuInfo fills.
            string[] filter = { "1", "2", "G", "S" };
            List<TreeModel> cc = HsufContext.UfcDic.Items.AsParallel().Where(e => e.DictEntry == "1301" && filter.Contains(e.SubEntry)).Select(
                s => new TreeModel
                {
                    Name = s.DictPrompt,
                    Value = s.SubEntry,
                    Children = new ObservableCollection<TreeModel>()
                }
                ).ToList();

            Menu_InfoShow = new ObservableCollection<TreeModel>(cc);
            return tree_return_list;
        }
        /// <summary>
        /// 取菜单子级数据信息
        /// </summary>
        private void GetSonMenuInfo(string exchange_type, TreeModel mi)
        {
            try
            {
                // Fetches the records of one exchange; mi is the exchange node whose children are
                // rebuilt from the result.
                F112024_Request request = new F112024_Request { MenuId = MenuId, ExchangeType = exchange_type };
                _Context.CmdManger.F112024_Command.ExecuteSync(request, (wr) =>
                {
                    if (wr.IsError == false && wr.Result != null)
                    {
                        if (F112024_InfoList != null)//使用F112024_InfoList保存折叠栏点击时的结果，用于页面检索保存
                        {
                            // Empties the previous collection before replacing it, so anything
                            // still holding the old instance sees it cleared.
                            F112024_InfoList.Clear();
                        }
                        F112024_InfoList = wr.Result;
                        if (mi.Children != null)
                        {
                            mi.Children.Clear();
                        }
                        // Groups rows by StockType in ascending key order, one child per group;
                        // for example, rows with stock types y, x, y give children x then y. A
                        // group whose key has no entry in dictionary 1206 gets no child, so its
                        // rows stay cached but cannot be reached from the tree.
                        foreach (var dd in wr.Result.GroupBy(a => a.StockType).OrderBy(g => g.Key))//将品种代码处理
                        {
                            var item = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1206", dd.Key);
                            if (item != null)
                            {
                                mi.Children.Add(new TreeModel { Name = item.DictPrompt, Value = dd.Key });
                            }
                        }
                        mi.Children = new ObservableCollection<TreeModel>(mi.Children.ToList());
                        // With no remembered selection, the first child is shown and selected.
                        // Filtering uses ExchangeTypeSelectedItem's value, not exchange_type, so a
                        // null selected item gives an empty list.
                        if (string.IsNullOrWhiteSpace(_exchangeType) || string.IsNullOrWhiteSpace(_stockType))
                        {//没有传值过来，默认选中
                            StockModelQuery(ExchangeTypeSelectedItem?.Value, mi.Children.FirstOrDefault()?.Value, mi.Children.FirstOrDefault()?.Name);
                            if (mi.Children.FirstOrDefault() != null)
                            {
                                mi.Children.FirstOrDefault().IsSelected = true;
                            }
                        }
                        else
                        {
                            // Otherwise the node for the remembered stock type is selected and its
                            // name becomes the label; if no child matches, the label is null.
                            TreeModel mmi = mi.Children.FirstOrDefault(x => x.Value.Equals(_stockType));
                            if (mmi != null)
                            {
                                mmi.IsSelected = true;
                            }
                            // The query also scrolls to a record only when one was passed in.
                            if (f112024InfoSelect != null)
                            {
                                StockModelQuery(_exchangeType, _stockType, mi.Children.FirstOrDefault(p => p.Value == _stockType)?.Name, f112024InfoSelect.ModelCode, _stockTypeAss, f112024InfoSelect.NamePrefix);
                            }
                            else
                            {
                                StockModelQuery(_exchangeType, _stockType, mi.Children.FirstOrDefault(p => p.Value == _stockType)?.Name);
                            }
                        }
                    }
                    else
                    {
                        // A failed call or a null result shows the communication error box and
                        // leaves the cached rows and child nodes as they were.
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            catch (Exception ex)
            {
                // Exceptions from building or running the request are shown to the user and
                // logged.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 初始化需要执行的内容
        /// </summary>
        private void OneTimeLoad()
        {
            // Nothing can be selected before GetFatherMenuInfo has built the exchange list.
            if (Menu_InfoShow == null)
            {
                return;
            }
            //显示默认查询结果
            if (string.IsNullOrWhiteSpace(_stockType) || string.IsNullOrWhiteSpace(_exchangeType))
            {
                ((StockModelView)base.CurrentPlugin).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                // Default path: selects the first exchange in the StockModelView accordion and
                // loads its stock types.
                GetSonMenuInfo(Menu_InfoShow.FirstOrDefault().Value, Menu_InfoShow.FirstOrDefault());//执行交易所查询，默认选中第一项
            }
            else
            {
                ((StockModelView)base.CurrentPlugin).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault(p => p.Value == _exchangeType);
                // Remembered path: both the accordion selection and the load use the exchange
                // whose Value equals _exchangeType.
                GetSonMenuInfo(Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType).Value, Menu_InfoShow.FirstOrDefault(p => p.Value == _exchangeType));//执行交易所查询，选中传入的交易所
            }
            // Cleared so the next plain reload falls back to the first exchange and its first
            // stock type.
            _exchangeType = null;
            _stockType = null;

        }

        /// <summary>
        /// 品种搜索合约信息
        /// </summary>
        /// <param name="exchage_type">查询交易所</param>
        /// <param name="stocktype">查询产品</param>
        /// <param name="modelcode">需要定位的合约ID</param>
        private void StockModelQuery(string exchage_type, string stocktype, string stockname, string modelcode = null, char stockTypeAss = '\0', string namePrefix = null)
        {
            // The label is set even when stockname is null or nothing is cached.
            SelectLabelString = stockname;
            if (F112024_InfoList != null)
            {
                // Rows must match both exchange and stock type exactly.
                F112024_InfoShow = new ObservableCollection<F112024_Info>((F112024_InfoList.Where(p => (p.ExchangeType.Equals(exchage_type) && p.StockType.Equals(stocktype)))).ToList());
                for (int index = 0; index < F112024_InfoShow.Count(); index++)
                {
                    // Number is rewritten in list order; for example, three matching rows get 1, 2
                    // and 3.
                    F112024_InfoShow[index].Number = index + 1;
                }
                //保持该合约在列表可视区
                if (modelcode != null)
                {
                    // Runs after F112024_InfoShow is rebuilt, because the match is searched for in
                    // that list.
                    PaginationPositionNewItem(modelcode, stockTypeAss, namePrefix);
                }
            }
        }
        /// <summary>
        /// 合约搜索定位指定的行
        /// </summary>
        /// <param name="modelcode"></param>
        private void PaginationPositionNewItem(string modelcode, char stockTypeAss, string namePrefix)
        {
            // A null namePrefix is matched as a single space. The row must equal modelcode,
            // stockTypeAss and that prefix.
            if (namePrefix == null)
            {
                namePrefix = " ";
            }
            if (F112024_InfoShow == null || modelcode == null)
                return;
            F112024_Info FirstF112024_Info = F112024_InfoShow.FirstOrDefault(x => x.ModelCode.Equals(modelcode) && x.StockTypeAss == stockTypeAss && x.NamePrefix.Equals(namePrefix));
            if (FirstF112024_Info == null)
                return;
            // The grid must be loaded and hold rows; Columns[0] below also needs at least one
            // column.
            if (dataGrid == null || dataGrid.Items == null || dataGrid.Items.Count < 1)
            {
                return;
            }
            dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);//先选中最后条数据
            dataGrid.SelectedItem = FirstF112024_Info;
            dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);//定位到选中的数据
        }

        private void btnDelAction(F112024_Info o)
        {
            // Deletion runs only after the user answers Yes.
            if (HsMessageBox.Show("请确认是否删除！", "提示", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
            {
                DelStockModel(o);
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="o"></param>
        private void DelStockModel(F112024_Info o)
        {
            //传入一个新对象，将值赋予新对象，执行命令。在命令执行回调中更换原有值，从而大幅降低原对象改变而引发的UI刷新。
            _Context.CmdManger.F112023_Command.Execute(new F112023_Request
            {
                MenuId = MenuId,
                ModelCode = o.ModelCode,
                ExchangeType = o.ExchangeType,
                StockType = o.StockType,
                StockTypeAss = o.StockTypeAss,
                Prefix = o.Prefix,
                CountDirection = o.CountDirection,
                StartPostion = o.StartPostion,
                NamePrefix = o.NamePrefix,
                RelativeModel = o.RelativeModel,
                Modifiable = o.Modifiable
            }, (wr) =>
            {
                // Success shows a message; both outcomes then reload through PluginLoadedAction.
                if (wr.IsError == false)
                {
                    HsMessageBox.Show("删除成功！", true);
                    //执行删除funtion后状态仍绑定在当前对象。在执行插入与删除更新时引发异常。
                    //使用记录ExchangeType与StockType，刷新页面时重新定位。
                    if (F112024_InfoShow.Count() > 1)
                    {
                        // The count is taken before the reload, so it includes the deleted row.
                        // With two or more rows, the same exchange and stock type are restored.
                        // With a single row they stay as they were, normally null after
                        // OneTimeLoad, so the reload shows the first exchange.
                        _exchangeType = o.ExchangeType;
                        _stockType = o.StockType;
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Runs on failure too, rebuilding the tree and requerying the exchange.
                PluginLoadedAction();
            });
        }


        #region 页面 事件
        #region datagrid
        private void DataGridLoadedAction(object obj)
        {
            // A non-HsDataGrid argument leaves dataGrid null, which stops positioning.
            dataGrid = obj as HsDataGrid;
        }
        #endregion

        #region Add,Mod,del Button
        private void BtnAddClickAction()
        {
            // Opens the edit window with no record, for adding.
            CreateWindow<StockModelSetWnd>(null, true);
        }

        private void BtnModAction(F112024_Info o)
        {
            // Passes the clicked row to the edit window for modification.
            CreateWindow<StockModelSetWnd>(o, true);
        }
        #endregion
        private void ParentItemSelectedAction(TreeModel o)
        {
            if (ExchangeTypeSelectedItem == null)
            {
                return;
            }
            // Ignores o and reloads the exchange held in ExchangeTypeSelectedItem, rebuilding its
            // children and showing the first or remembered stock type.
            GetSonMenuInfo(ExchangeTypeSelectedItem.Value, ExchangeTypeSelectedItem);//执行交易所查询
        }
        private void ItemSelectedCommandAction(TreeModel o)
        {
            // Forwards to ItemSelectedAction, which is also public for direct calls.
            ItemSelectedAction(o);
        }
        #endregion
    }
}
