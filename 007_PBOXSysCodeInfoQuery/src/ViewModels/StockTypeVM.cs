/*
 * Lists securities-type records for one exchange type through a two-level accordion menu. The
 * first level comes from dictionary entry "1301", limited to four sub-entries. The second level
 * holds the distinct stock types returned by request F112020, named from dictionary "1206".
 * PluginLoadedAction rebuilds the first level, and OneTimeLoad then picks an exchange and calls
 * GetSonMenuInfo, which fetches rows, builds the children and calls StockTypeQuery to fill the
 * visible grid list. The fields _exchangeType and _stockType form a pending restore target:
 * deletes and edit-window messages set it, the next load reads it, and OneTimeLoad clears it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using HSUCF.WPF.Controls;
using PBOX.SysCodeInfoQuery.Views;
using System.Windows;
using System.Windows.Input;
using PBOX.Domain.Models;
using HSUF.Framework;
using PBOX.Domain;
using HSUF.Framework.Models.LocalStorage;
using PBOX.SysCodeInfoQuery.Models;
using System.Windows.Controls;
using HSUF.Framework.Models;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 证券类型
    /// </summary>
    public class StockTypeVM : UfcViewModel, IHandle<StockTypeModel>
    {
        /// <summary>
        /// Pending restore target: when both are non-blank at load time, the menu and grid reopen
        /// on this exchange and stock type instead of the first entries.
        /// </summary>
        string _exchangeType;
        string _stockType;
        /// <summary>
        /// Captured by DataGridLoadedCommand; PaginationPositionNewItem uses it to scroll to and
        /// select a saved row.
        /// </summary>
        HsDataGrid dataGrid;
        ObservableCollection<NameValue> _stockTypeList;
        Dictionary<string, List<NameValue>> _exchTypeToSktype;

        public StockTypeVM()
        {
            this._stockTypeList = new ObservableCollection<NameValue>();
            this._exchTypeToSktype = new Dictionary<string, List<NameValue>>();
            // Subscribing lets MsgHandle receive StockTypeModel messages sent by the add and edit
            // windows.
            UcfContext.EventAggregator.Subscribe(this);
        }

        /// <summary>
        /// 菜单搜索
        /// </summary>
        public string SearchKey
        {
            get { return this.GetValue(() => this.SearchKey); }
            set
            {
                this.SetValue(() => this.SearchKey, value);
                this.SearchData();
            }
        }
        /// <summary>
        /// 一级菜单栏内容
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow
        {
            get { return this.GetValue(() => this.Menu_InfoShow); }
            set { this.SetValue(() => this.Menu_InfoShow, value); }
        }
        /// <summary>
        /// 一级菜单栏选中项
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem
        {
            get { return this.GetValue(() => this.ExchangeTypeSelectedItem); }
            set
            {
                this.SetValue(() => this.ExchangeTypeSelectedItem, value);
            }
        }
        /// <summary>
        /// 数据
        /// </summary>
        public ObservableCollection<F112020_Info> F112020_InfoList
        {
            get { return this.GetValue(() => this.F112020_InfoList); }
            set { this.SetValue(() => this.F112020_InfoList, value); }
        }
        /// <summary>
        /// 显示的数据
        /// </summary>
        public ObservableCollection<F112020_Info> F112020_InfoShow
        {
            get { return this.GetValue(() => this.F112020_InfoShow); }
            set { this.SetValue(() => this.F112020_InfoShow, value); }
        }
        /// <summary>
        /// 标题栏，选中项交易市场+证券证券类名称组成 如：深圳 基础证券，沪市 A股，沪市 B股
        /// </summary>
        public string SelectLabelString
        {
            get { return this.GetValue(() => this.SelectLabelString); }
            set { this.SetValue(() => this.SelectLabelString, value); }
        }
        /// <summary>
        /// 加载
        /// </summary>
        public Visibility IsLoading
        {
            get { return this.GetValue(() => this.IsLoading); }
            set { this.SetValue(() => this.IsLoading, value); }
        }

        /// <summary>
        /// The loaded-event parameter is cast with "as", so anything other than an HsDataGrid
        /// leaves dataGrid null and disables row positioning.
        /// </summary>
        public ICommand DataGridLoadedCommand
        {
            get
            {
                return new RelayCommand<object>(f =>
                {
                    this.dataGrid = f as HsDataGrid;
                });
            }
        }
        public ICommand PluginLoadedCommand
        {
            get
            {
                return new RelayCommand(this.PluginLoadedAction);
            }
        }

        public ICommand BtnAddClickCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // A null argument opens the window for a new record; the saved result comes
                    // back through MsgHandle.
                    this.CreateWindow<StockTypeSetWnd>(null);
                });
            }
        }
        public ICommand BtnModCommand
        {
            get
            {
                return new RelayCommand<F112020_Info>(o =>
                {
                    // Passes the clicked row so the window edits that record.
                    this.CreateWindow<StockTypeSetWnd>(o);
                });
            }
        }
        public ICommand BtnDelCommand
        {
            get
            {
                return new RelayCommand<F112020_Info>(this.btnDelAction);
            }
        }
        public ICommand ParentItemSelectedCommand
        {
            get
            {
                return new RelayCommand<TreeModel>(o =>
                {
                    // Ignores the command parameter and reloads from the server for the currently
                    // selected exchange item.
                    if (this.ExchangeTypeSelectedItem == null) return;
                    this.GetSonMenuInfo(this.ExchangeTypeSelectedItem.Value, this.ExchangeTypeSelectedItem);
                });
            }
        }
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
        /// Unlike a parent click, this makes no server call; it only filters the rows already held
        /// in F112020_InfoList.
        /// </summary>
        public void ItemSelectedAction(TreeModel arg)
        {
            if (this.ExchangeTypeSelectedItem == null) return;
            if (arg != null)
            {
                SetTredModelSelected(arg);
                this.StockTypeQuery(ExchangeTypeSelectedItem.Value, arg.Value, arg.Name);
            }
        }
        void SetTredModelSelected(TreeModel _selectTreeModel)
        {
            if (_selectTreeModel == null) return;
            _selectTreeModel.IsSelected = true;
        }

        // 第一次加载界面逻辑
        public void PluginLoadedAction()
        {
            // Order matters: the first-level menu must exist before OneTimeLoad picks an item from
            // it, and rebuilding it discards earlier children and selection.
            _Context.SetMenuId(this.MenuId);
            this.GetFatherMenuInfo();
            this.OneTimeLoad();
        }

        /// <summary>
        /// Model from the last save message; its SubStockType and StockTypeAss pick the row to
        /// scroll to. It is only reassigned, so it stays set for later reloads that have a restore
        /// target.
        /// </summary>
        StockTypeModel f112020InfoSelect;


        /// <summary>
        /// 操作事务了证券类型之后回调执行
        /// </summary>
        /// <param name="obj"></param>
        public void RePluginLoadedAction(StockTypeModel obj)
        {
            _Context.SetMenuId(this.MenuId);
            f112020InfoSelect = obj;
            this._exchangeType = obj.Exchange_type;
            this._stockType = obj.StockType;

            this.GetFatherMenuInfo();
            this.OneTimeLoad();
        }

        //点击增加接受交易命令返回
        void BtnAddAction()
        {
            this.CreateWindow<StockTypeSetWnd>(null);
        }
        #region SearchEvent

        /// <summary>
        /// 查询菜单
        /// </summary>
        void SearchData()
        {
        }
        #endregion

        #region initMenu

        /// <summary>
        /// 获取一级菜单
        /// </summary>
        /// <returns></returns>
        List<TreeModel> GetFatherMenuInfo()
        {
            this.Menu_InfoShow = new ObservableCollection<TreeModel>();
            List<TreeModel> mulist = new List<TreeModel>();
            // Only dictionary sub-entries with these codes become first-level items; each starts
            // with an empty Children collection to be filled on selection.
            string[] filter = { "1", "2", "G", "S" };
            var yhtype = (from x in HsufContext.UfcDic.Items.AsParallel()
                          where x.DictEntry == "1301" && filter.Contains(x.SubEntry)
                          select new TreeModel() { Name = x.DictPrompt, Value = x.SubEntry, Children = new ObservableCollection<TreeModel>() }).ToList();
            this.Menu_InfoShow = new ObservableCollection<TreeModel>(yhtype);
            return mulist;
        }
        /// <summary>
        /// 根据父菜单Value,获取二级菜单
        /// </summary>
        /// <param name="exchange_type"></param>
        /// <param name="mi"></param>
        void GetSonMenuInfo(string exchange_type, TreeModel mi)
        {
            this._exchangeType = exchange_type;
            try
            {
                // Fetches all rows for the exchange; the callback replaces the cached list and
                // rebuilds this parent's children.
                _Context.CmdManger.F112020_Command.ExecuteSync(new F112020_Request()
                    {
                        MenuId = this.MenuId,
                        ExchangeType = exchange_type
                    }, wr =>
                    {
                        if (!wr.IsError && wr.Result != null)
                        {
                            // Clears the old collection before replacing it, so anything still
                            // holding the old instance sees it empty.
                            if (this.F112020_InfoList != null)
                                this.F112020_InfoList.Clear();
                            this.F112020_InfoList = wr.Result;

                            if (mi.Children != null)
                                mi.Children.Clear();
                            // One child per distinct StockType, in ascending key order; for
                            // example rows typed "1","0","1" give children "0" then "1". Types
                            // with no "1206" dictionary entry get no child, so their rows cannot
                            // be shown from the menu.
                            foreach (var item in from i in wr.Result
                                                 group i by i.StockType into g
                                                 orderby g.Key
                                                 select g)
                            {
                                var o = HSUF.Framework.HsufContext.UfcDic.GetSysDictionaryByDictEntry("1206", item.Key);
                                if (o != null)
                                {
                                    mi.Children.Add(new TreeModel() { Name = o.DictPrompt, Value = item.Key });
                                }
                            }
                            // Replaces Children with a fresh collection holding the same items.
                            mi.Children = new ObservableCollection<TreeModel>(mi.Children.ToList());
                            // With no complete restore target, the first child is shown and
                            // selected. Because _exchangeType was just set above, this branch is
                            // decided in practice by _stockType alone.
                            if (string.IsNullOrWhiteSpace(_exchangeType) || string.IsNullOrWhiteSpace(_stockType))
                            {
                                //先初始化二级菜单指定第一项
                                this.StockTypeQuery(ExchangeTypeSelectedItem?.Value, mi.Children.FirstOrDefault()?.Value, mi.Children.FirstOrDefault()?.Name);
                                if (mi.Children.FirstOrDefault() != null)
                                    mi.Children.FirstOrDefault().IsSelected = true;
                            }
                            else
                            {
                                // Restore path: selects the child whose value matches the
                                // remembered stock type, if it still exists.
                                var p = mi.Children.FirstOrDefault(x => x.Value.Equals(this._stockType));
                                if (p != null)
                                {
                                    p.IsSelected = true;
                                }
                                if (this.f112020InfoSelect != null)
                                {
                                    // The extra arguments make StockTypeQuery scroll the grid to
                                    // the saved row. The label name is null if the remembered
                                    // stock type no longer has a child.
                                    this.StockTypeQuery(_exchangeType, _stockType, mi.Children.FirstOrDefault(x=>x.Value==this._stockType)?.Name,f112020InfoSelect.SubStockType, f112020InfoSelect.StockTypeAss);
                                }
                                else
                                {
                                    this.StockTypeQuery(_exchangeType, _stockType, mi.Children.FirstOrDefault(x=>x.Value==this._stockType)?.Name);
                                }
                            }
                        }
                        else
                        {
                            // A failed or empty response leaves the previous rows and children in
                            // place.
                            PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                        }
                    });
            }
            catch (Exception e)
            {
                // Errors thrown while issuing the request are shown to the user and also logged.
                HsMessageBox.Show(e.Message);
                UcfContext.LogError(e.Message);
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 界面第一次加载执行
        /// </summary>
        private void OneTimeLoad()
        {
            // GetFatherMenuInfo always assigns a collection, so this guard only matters when
            // OneTimeLoad is reached some other way.
            if (Menu_InfoShow == null) return;
            if (string.IsNullOrWhiteSpace(_stockType) || string.IsNullOrWhiteSpace(_exchangeType))
            {
                ((StockTypeView)CurrentPlugin).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault();
                // No restore target: opens the first exchange item and loads its stock types.
                GetSonMenuInfo(Menu_InfoShow.FirstOrDefault().Value, Menu_InfoShow.FirstOrDefault());
            }
            else
            {
                ((StockTypeView)this.CurrentPlugin).accordion.SelectedItem = Menu_InfoShow?.FirstOrDefault(p => p.Value == this._exchangeType);
                // Restore path: opens the exchange item matching the remembered exchange type and
                // loads its stock types.
                GetSonMenuInfo(Menu_InfoShow.FirstOrDefault(p => p.Value == this._exchangeType).Value, Menu_InfoShow.FirstOrDefault(p => p.Value == this._exchangeType));
            }

            // Clearing after the load makes later manual clicks fall back to the first child
            // instead of the old target. The callback above reads the pair, so it must run before
            // this point.
            this._exchangeType = null;
            this._stockType = null;
        }

        /// <summary>
        /// 操作菜单查询证券类型数据list
        /// </summary>
        /// <param name="stocktype"></param>
        void StockTypeQuery(string exchage_type, string stocktype, string stockname, string subStockType = null, char stockTypeAss = '\0')
        {
            //stockname  深圳 基础证券
            this.SelectLabelString = stockname;
            if (this.F112020_InfoList != null)
            {
                // Filters the cached rows on both keys and builds a new collection for the grid; a
                // null F112020_InfoList leaves the previous display unchanged.
                this.F112020_InfoShow = new ObservableCollection<F112020_Info>(this.F112020_InfoList.Where(p => p.ExchangeType.Equals(exchage_type) && p.StockType.Equals(stocktype)).ToList());
                //设置序号
                for (int i = 0; i < F112020_InfoShow.Count(); i++)
                {
                    // One-based row numbers, for example three matches get 1, 2, 3. They are
                    // written onto the row objects shared with F112020_InfoList.
                    F112020_InfoShow[i].Number = i + 1;
                }
                //【D040304】定位新增位置
                if (subStockType!=null)
                {
                    // Positioning happens only on the restore path that passes a SubStockType.
                    this.PaginationPositionNewItem(subStockType, stockTypeAss);
                }
            }
        }
        /// <summary>
        /// 【D040304】定位到新增位置
        /// </summary>
        /// <param name="subStockType"></param>
        /// <param name="stockTypeAss"></param>
        private void PaginationPositionNewItem(string subStockType, char stockTypeAss)
        {
            // A '\0' StockTypeAss is the parameter default, meaning no row was named, so no
            // positioning is done.
            if (this.F112020_InfoShow == null || subStockType == null || stockTypeAss == '\0') return;
            // Matches on both SubStockType and StockTypeAss to find the saved row among the
            // filtered rows.
            var o = this.F112020_InfoShow.FirstOrDefault(x => x.SubStockType.Equals(subStockType) && x.StockTypeAss == stockTypeAss);
            if (o == null) return;
            if (dataGrid == null || dataGrid.Items == null || dataGrid.Items.Count < 1)
                return;
            // Scrolls to the last row first, so the second scroll reaches the target from below
            // before that row is selected.
            dataGrid.ScrollIntoView(dataGrid.Items[dataGrid.Items.Count - 1], dataGrid.Columns[0]);
            dataGrid.SelectedItem = o;
            dataGrid.ScrollIntoView(dataGrid.SelectedItem, dataGrid.Columns[0]);
        }
        /// <summary>
        /// 删除一条证券类型数据
        /// </summary>
        /// <param name="o"></param>
        private void btnDelAction(F112020_Info o)
        {
            // Deletes only after the user confirms with Yes.
            if (HsMessageBox.Show("请确认是否删除！", "提示", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
            {
                this.DelStockType(o);
            }
        }

        /// <summary>
        /// 操作编辑证券类型数据
        /// </summary>
        /// <param name="obj"></param>
        private void BtnEditAction(object obj)
        {
            this.CreateWindow<StockTypeSetWnd>(obj);
        }

        #endregion

        /// <summary>
        /// 删除选择证券类型
        /// </summary>
        /// <param name="o"></param>
        private void DelStockType(F112020_Info o)
        {
            // The delete request carries every field of the row, not just its keys.
            _Context.CmdManger.F112019_Command.Execute(new F112019_Request()
            {
                MenuId = this.MenuId,
                ExchangeType = o.ExchangeType,
                StockType = o.StockType,
                StockTypeAss = o.StockTypeAss,
                TypeName = o.TypeName,
                FrozenCode = o.FrozenCode,
                MoneyType = o.MoneyType,
                Trustee = o.Trustee,
                Overdraw = o.Overdraw,
                AssetFlag = o.AssetFlag,
                AmountPerHand = o.AmountPerHand,
                StoreUnit = o.StoreUnit,
                ReportUnit = o.ReportUnit,
                BuyUnit = o.BuyUnit,
                SellUnit = o.SellUnit,
                PriceStep = o.PriceStep,
                ReportDirection = o.ReportDirection,
                FundDirection = o.FundDirection,
                StockDirection = o.StockDirection,
                FundFrozen = o.FundFrozen,
                FundRealBack = o.FundRealBack,
                StockRealBack = o.StockRealBack,
                MatchType = o.MatchType,
                TnType = o.TnType,
                FundBackN = o.FundBackN,
                StockBackN = o.StockBackN,
                ParValue = o.ParValue,
                DefaultpriceType = o.DefaultpriceType,
                LimitpriceType = o.LimitpriceType,
                BasepriceType = o.BasepriceType,
                BuyClient = o.BuyClient,
                SellClient = o.SellClient,
                BuyHolder = o.BuyHolder,
                SellHolder = o.SellHolder,
                EnEntrustWay = o.EnEntrustWay,
                LimitValueUp = o.LimitValueUp,
                LimitValueLow = o.LimitValueLow,
                HighAmount = o.HighAmount,
                LowAmount = o.LowAmount,
                HighBalance = o.HighBalance,
                LowBalance = o.LowBalance,
                CancelHighBalance = o.CancelHighBalance,
                CancelLowBalance = o.CancelLowBalance,
                SubStockType = o.SubStockType
            }, wr =>
            {
                if (!wr.IsError)
                {
                    HsMessageBox.Show("删除成功！", true);
                    //只剩一条则设置为null
                    if (this.F112020_InfoShow.Count() > 1)
                    {
                        this._exchangeType = o.ExchangeType;
                        this._stockType = o.StockType;
                    }
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Reloads on both success and failure, so the grid always reflects the server
                // state after the attempt.
                this.PluginLoadedAction();
            });
        }

        #region IMvcEventAggregator成员

        /// <summary>
        /// Handles save messages from the two named sources identically: store the model, set the
        /// restore target, reload. Any other source, including a null one, is ignored.
        /// </summary>
        public void MsgHandle(StockTypeModel value, string srcHandleID = null)
        {
            if (string.Compare(srcHandleID, "StockTypeSetVM") == 0)
            {
                f112020InfoSelect = value;
                this._exchangeType = value.Exchange_type;
                this._stockType = value.StockType;
                this.PluginLoadedAction();
            }
            if (string.Compare(srcHandleID, "StockTypeModVM") == 0)
            {
                f112020InfoSelect = value;
                this._exchangeType = value.Exchange_type;
                this._stockType = value.StockType;
                this.PluginLoadedAction();
            }
        }
        #endregion
    }
}
