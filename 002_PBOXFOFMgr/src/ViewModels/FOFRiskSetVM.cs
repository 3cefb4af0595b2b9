/*
 * Drives a screen that attaches risk-index templates to FOF products. On load it fetches the
 * product list through the product service and filters and pages it locally, then loads the
 * template list with the F363509 command. Selecting a product stores it in SelectObj and loads
 * that product's monitored indices with F363511. Adding templates sends one F363510 request at a
 * time through a shrinking work list, then reloads the product's indices and shows a popup of
 * skipped duplicates. An aggregated message whose source id is FOFRISK_NEW_REFRESH reloads both
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework;
using PBOX.FOFMgr.Services.FOFProduct;
using HSUF.Framework.Core.Page;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.FOFMgr.Views;
using HSUCF.WPF.Controls;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// Implements IHandle&lt;object&gt; so the event aggregator, which the constructor subscribes
    /// to, can deliver messages to MsgHandle.
    /// </summary>
    public class FOFRiskSetVM : UfcViewModel, IHandle<object>
    {
        #region 变量
        /// <summary>
        /// Holds the unfiltered product list from the last successful FOFRefresh. It is null until
        /// that query's callback runs, and SearchResult filters it for every search and page.
        /// </summary>
        List<FOFInfo> _fofInfoList;
        readonly IFOFProductService _fofProductService;
        /// <summary>
        /// Holds the product whose indices are shown. Only SelectChangeQuery sets it, and only with
        /// a non-null value, and PluginLoadedAction clears it. Every use casts it to
        /// ProductInfoBase.
        /// </summary>
        object SelectObj;
        #endregion

        public FOFRiskSetVM()
        {
            // Created here so the duplicate check in AddUseRiskIndexList can read it before any
            // add has run.
            AddedList = new ObservableCollection<F363509_Info>();
            _fofProductService = UcfContext.GetObj<IFOFProductService>();
            this.F363509_infoList = new ObservableCollection<F363509_Info>();
            this.F363511_infoList = new ObservableCollection<F363511_Info>();

            // Without this subscription MsgHandle would never be called, and saving in the
            // template window would not refresh the lists.
            UcfContext.EventAggregator.Subscribe(this);
        }

        #region 属性
        public FOFInfo FOFInfoSelectedItem { get { return GetValue(() => FOFInfoSelectedItem); } set { SetValue(() => FOFInfoSelectedItem, value); } }

        public SubFundInfo SubFundSelectedItem { get { return GetValue(() => SubFundSelectedItem); } set { SetValue(() => SubFundSelectedItem, value); } }
        public ObservableCollection<FOFInfo> FOFInfoList { get { return GetValue(() => FOFInfoList); } set { SetValue(() => FOFInfoList, value); } }

        public ObservableCollection<F363509_Info> F363509_infoList { get { return GetValue(() => F363509_infoList); } set { SetValue(() => F363509_infoList, value); } }
        public ObservableCollection<F363511_Info> F363511_infoList { get { return GetValue(() => F363511_infoList); } set { SetValue(() => F363511_infoList, value); } }

        public string SearchKey { get { return GetValue(() => SearchKey); } set { SetValue(() => SearchKey, value); } }

        /// <summary>
        /// Stored as uint and cast to int when the PagedList is built.
        /// </summary>
        public uint PageSize { get { return GetValue(() => PageSize); } set { SetValue(() => PageSize, value); } }

        public int CurrentPageIndex { get { return GetValue(() => CurrentPageIndex); } set { SetValue(() => CurrentPageIndex, value); } }

        public int FOFCount { get { return GetValue(() => FOFCount); } set { SetValue(() => FOFCount, value); } }

        public bool IsLoading { get { return GetValue(() => IsLoading); } set { SetValue(() => IsLoading, value); } }
        #endregion

        /// <summary>
        /// Each read of the property builds a new RelayCommand, so the command holds no state
        /// between invocations.
        /// </summary>
        public ICommand PluginLoadedCommand { get { return new RelayCommand(delegate { PluginLoadedAction(); }); } }
        private void PluginLoadedAction()
        {
            // With a page size of 1000 and page 1, the first page shows up to 1000 matching
            // products.
            PageSize = 1000;
            CurrentPageIndex = 1;
            FOFRefresh();
            QueryFofRiskindex();
            // Products and templates are reloaded, so the old selection and its index rows are
            // dropped until the user picks a product again.
            this.SelectObj = null;
            F363511_infoList.Clear();
        }
        /// <summary>
        /// Runs the same reload as plugin load, but SearchKey is not reset, so an active search
        /// still filters the refreshed list.
        /// </summary>
        public ICommand QueryAllFOFCommand { get { return new RelayCommand(delegate { PluginLoadedAction(); }); } }



        public ICommand FofRiskEntryDelCommand { get { return new RelayCommand<object>(o => { FofRiskEntryDel(o); }); } }

        public ICommand FOFProdSelectionChangedCommand
        {
            get
            {
                return new RelayCommand<object>(o => { FOFProdSelectionChanged(o); });
            }
        }
        public ICommand AddUserCommand
        {
            get
            {
                return new RelayCommand(() => { AddUseRiskIndexs(); });
            }
        }
        /// <summary>
        /// With no argument it works on every checked template, and with one argument only on that
        /// template. It requires a selected product, then resets the batch state and starts the add
        /// chain.
        /// </summary>
        public void AddUseRiskIndexs(F363509_Info info = null)
        {
            ObservableCollection<F363509_Info> ReadyUseList = null;
            //批量
            if (info == null)
            {
                // Copies the checked items so the chain can remove entries without changing the
                // bound template list.
                ReadyUseList = new ObservableCollection<F363509_Info>(F363509_infoList.Where(o => o.IsChecked).ToList());
                if (ReadyUseList.Count() == 0)
                {
                    HsMessageBox.Show("未选中指标模板！");
                    return;
                }
            }
            else
            {
                ReadyUseList = new ObservableCollection<F363509_Info>();
                ReadyUseList.Add(info);
            }
            if (SelectObj == null)
            {
                HsMessageBox.Show("未选择需要添加指标的FOF产品！");
                return;
            }
            // Reset before each batch so the duplicate check and the popup text cover only this
            // run.
            AddedList.Clear();
            popupMsg = null;
            AddUseRiskIndexList(ReadyUseList);
        }
        string popupMsg;
        ObservableCollection<F363509_Info> AddedList;
        /// <summary>
        /// Handles the head of the list and continues by recursion. After a successful send, the
        /// next step runs inside the command callback, so requests go one at a time. On an error
        /// the chain stops: the rest are not sent, and no refresh or popup follows. Example:
        /// checked A, B and C, with B already monitored. A is sent and recorded, B is skipped with
        /// a message line, C is sent, then the empty list triggers the refresh and a popup naming
        /// B.
        /// </summary>
        private void AddUseRiskIndexList(ObservableCollection<F363509_Info> ReadyUseList)
        {
            if (ReadyUseList.Count() == 0)
            {
                //刷新产品指标
                SelectChangeQuery(SelectObj);
                //显示indexpopup
                if (popupMsg != null)
                {
                    ((FOFRiskSetUC)CurrentUserControl).popup.Show(popupMsg);
                    popupMsg = null;
                }
                return;
            }
            F363509_Info ReadyUse = ReadyUseList.FirstOrDefault();

            // A template counts as a duplicate when PtFofRiskNo and BranchNo both match either an
            // index the product already has or one added earlier in this batch.
            if (F363511_infoList.Where(o => o.PtFofRiskNo == ReadyUse.PtFofRiskNo && o.BranchNo == ReadyUse.BranchNo).Count() > 0 || AddedList.Where(o => o.PtFofRiskNo == ReadyUse.PtFofRiskNo && o.BranchNo == ReadyUse.BranchNo).Count() > 0)
            {
                ReadyUseList.Remove(ReadyUse);
                // Appending to a null string treats it as empty, so the first skipped template
                // starts the message.
                popupMsg += "已有监控指标<" + ReadyUse.PtFofRiskName + ">\n";
                AddUseRiskIndexList(ReadyUseList);
                return;
            }
            var productinfo = ((ProductInfoBase)SelectObj);
            // The add path sends ActionIn 1, and the delete path in FofRiskEntryDel sends ActionIn
            // 2 through the same command. Product account, group and manager come from the
            // selected product.
            _Context.Command.F363510_Command.Execute(
                new F363510_Request()
                {
                    MenuId = MenuId,
                    BranchNo = ReadyUse.BranchNo,
                    ActionIn = 1,
                    RiskindexId = ReadyUse.RiskIndexId,
                    PtFofriskNo = ReadyUse.PtFofRiskNo,
                    FormulaIntroduction = ReadyUse.FormulaIntroduction,
                    ComparisonOperator = ReadyUse.ComparisonOperator,
                    ThresholdValue = ReadyUse.ThresholdValue,
                    PtThresholdValue = ReadyUse.PtThresholdValue,
                    ProdAccount = productinfo.ProdAccount,
                    ProdgroupNo = productinfo.GroupNo,
                    ProdManager = productinfo.ProductManagerInfo
                },
                wr =>
                {
                    if (!wr.IsError)
                    {
                        ReadyUseList.Remove(ReadyUse);
                        AddedList.Add(ReadyUse);
                        AddUseRiskIndexList(ReadyUseList);
                    }
                    else Utils.ShowCommunicationExceptionMessageBox(wr);
                });
        }
        public ICommand AddIndexCommand
        {
            get
            {
                return new RelayCommand(() => { AddUseRiskIndex(); });
            }
        }

        public ICommand FofIndexModCommand
        {
            get { return new RelayCommand<object>(FofIndexMod); }
        }

        public ICommand SelectChangeQueryCommand
        {
            get
            {
                return new RelayCommand<object>(o => { SelectChangeQuery(o); });
            }
        }
        public ICommand FofIndexDelCommand
        {
            get { return new RelayCommand<object>(o => { FofIndexDel(o); }); }
        }

        /// <summary>
        /// Returns at once on null, so callers can pass SelectObj even when nothing is selected.
        /// Otherwise it records the selection and replaces the index list with the server result.
        /// Add, template delete and MsgHandle all reuse it as a refresh.
        /// </summary>
        public void SelectChangeQuery(object obj)
        {
            if (obj == null)
                return;
            SelectObj = obj;
            _Context.Command.F363511_Command.Execute(
                    new F363511_Request()
                    {
                        MenuId = MenuId,
                        BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                        ProdgroupNo = ((ProductInfoBase)obj).GroupNo,
                        ProdAccount = ((ProductInfoBase)obj).ProdAccount
                    }, wr =>
                    {

                        if (!wr.IsError)
                        {
                            // The list is cleared only on success, so a failed query leaves the
                            // previous rows visible.
                            F363511_infoList.Clear();
                            foreach (var item in wr.Result)
                            {
                                F363511_infoList.Add(item);
                            }
                        }
                        else
                            Utils.ShowCommunicationExceptionMessageBox(wr);
                    });
        }

        /// <summary>
        /// 查询所有风控指标模板
        /// </summary>
        void QueryFofRiskindex()
        {
            _Context.Command.F363509_Command.Execute(
                    new F363509_Request()
                    {
                        MenuId = MenuId,
                        BranchNo = HsufContext.CurrOpeartor.OperatorBranch
                    }, wr =>
                    {

                        if (!wr.IsError)
                        {
                            F363509_infoList.Clear();
                            foreach (var item in wr.Result)
                            {
                                F363509_infoList.Add(item);
                            }
                        }
                        else
                            Utils.ShowCommunicationExceptionMessageBox(wr);
                    });
        }
        /// <summary>
        /// Sends the same request as SelectChangeQuery for a given product, but leaves SelectObj
        /// unchanged.
        /// </summary>
        void QueryFofEntryInfo(ProductInfoBase info)
        {
            _Context.Command.F363511_Command.Execute(
                    new F363511_Request()
                    {
                        MenuId = MenuId,
                        BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                        ProdgroupNo = info.GroupNo,
                        ProdAccount = info.ProdAccount
                    }, wr =>
                    {

                        if (!wr.IsError)
                        {
                            F363511_infoList.Clear();
                            foreach (var item in wr.Result)
                            {
                                F363511_infoList.Add(item);
                            }
                        }
                        else
                            Utils.ShowCommunicationExceptionMessageBox(wr);
                    });
        }

        /// <summary>
        /// After the user confirms, it sends ActionIn 2 for the row's identifiers and removes that
        /// row locally on success, without re-querying.
        /// </summary>
        private void FofRiskEntryDel(object o)
        {
            if (HsMessageBox.Show("确定删除该监控指标?", "提示", System.Windows.MessageBoxButton.YesNo) != System.Windows.MessageBoxResult.Yes)
                return;
            _Context.Command.F363510_Command.Execute(
                new F363510_Request()
                {
                    MenuId = MenuId,
                    BranchNo = ((F363511_Info)o).BranchNo,
                    ActionIn = 2,
                    RiskindexId = ((F363511_Info)o).RiskIndexId,
                    PtFofriskNo = ((F363511_Info)o).PtFofRiskNo,
                    ProdAccount = ((F363511_Info)o).ProdAccount,
                    ProdgroupNo = ((F363511_Info)o).ProdgroupNo
                },
                wr =>
                {
                    if (!wr.IsError)
                    {
                        F363511_infoList.Remove((F363511_Info)o);
                    }
                    else Utils.ShowCommunicationExceptionMessageBox(wr);
                });
        }
        private void FOFProdSelectionChanged(object o)
        {
            SelectChangeQuery(o);
        }

        /// <summary>
        /// Proposes the next template id as the largest RiskIndexId plus one. Ids 3, 7 and 5 give
        /// 8, and an empty list gives 1. The info parameter is not read.
        /// </summary>
        private void AddUseRiskIndex(F363509_Info info = null)
        {
            int maxindexid = 0;
            foreach (var item in F363509_infoList)
            {
                if (item.RiskIndexId > maxindexid)
                    maxindexid = item.RiskIndexId;
            }
            Window w = new FoFRiskNewIndexWnd(MenuId, maxindexid + 1);
            w.Owner = Application.Current.MainWindow;
            w.ShowDialog();
        }

        private void FofIndexMod(object o)
        {
            // Opens the same window with false and the chosen item instead of a new id.
            Window w = new FoFRiskNewIndexWnd(MenuId, false, o);
            w.Owner = Application.Current.MainWindow;
            w.ShowDialog();
        }
        private void FofIndexDel(object o)
        {
            if (HsMessageBox.Show("该模板可能已被产品监控使用,确定删除该指标模板?", "提示", System.Windows.MessageBoxButton.YesNo) != System.Windows.MessageBoxResult.Yes)
                return;

            // Sends ActionIn 3 through F363508 with only the branch and the template id.
            _Context.Command.F363508_Command.Execute(
                new F363508_Request()
                {
                    MenuId = MenuId,
                    BranchNo = ((F363509_Info)o).BranchNo,
                    ActionIn = 3,
                    RiskindexId = ((F363509_Info)o).RiskIndexId
                },
                wr =>
                {
                    if (!wr.IsError)
                    {
                        F363509_infoList.Remove((F363509_Info)o);
                        //删除模板，重新选中当前产品查询指标，过滤被删除指标
                        SelectChangeQuery(SelectObj);
                    }
                    else Utils.ShowCommunicationExceptionMessageBox(wr);
                });
        }

        //错误处理
        void ErrorMsg(string msg)
        {
            // Clears the loading flag before showing the message, so a failed product query does
            // not leave the view marked as busy.
            IsLoading = false;
            HsMessageBox.Show(msg);
        }


        /// <summary>
        /// Filters the cached list, wraps it in a PagedList at the current page and size, and
        /// publishes the page and the total count. Exceptions are written to the log and not shown
        /// to the user.
        /// </summary>
        void FOFPagination()
        {
            try
            {
                IsLoading = true;
                var str = SearchResult();
                PagedList<FOFInfo> result = new PagedList<FOFInfo>(str, CurrentPageIndex, (int)PageSize);
                FOFInfoList = result;
                FOFCount = result.TotalCount;
                IsLoading = false;
            }
            catch (Exception ex)
            {
                UcfContext.LogError("FOFPagination" + (ex != null ? ex.Message : null));
            }
        }

        List<FOFInfo> SearchResult()
        {
            // A blank key returns the cached list itself. Otherwise it keeps products whose code
            // or name contains the key, and string.Contains compares case-sensitively.
            if (String.IsNullOrWhiteSpace(SearchKey)) return _fofInfoList;
            return _fofInfoList.Where(s => s.FOFCode.Contains(SearchKey) || s.FOFName.Contains(SearchKey)).ToList();
        }

        void FOFRefresh()
        {
            // The flag is cleared in the success callback, or by ErrorMsg on failure.
            IsLoading = true;
            _fofProductService.Query(items =>
            {
                _fofInfoList = new List<FOFInfo>(items);
                FOFPagination();
                IsLoading = false;
            }, ErrorMsg);
        }

        /// <summary>
        /// Reacts only to the FOFRISK_NEW_REFRESH source id and ignores all other messages. It
        /// reloads the templates and, if a product is selected, that product's indices.
        /// </summary>
        public void MsgHandle(object value, string srcHandleID = null)
        {
            if ("FOFRISK_NEW_REFRESH".Equals(srcHandleID))
            {
                QueryFofRiskindex();
                SelectChangeQuery(SelectObj);
            }
        }
    }
}
