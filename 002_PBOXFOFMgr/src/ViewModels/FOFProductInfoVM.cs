/*
 * Shows FOF products in a paged, searchable list, and opens purchase, option, detail, import and
 * export actions on them. FOFRefresh asks the product service for every product and stores the
 * full list in _fofInfoList. FOFPagination then filters that list by SearchKey and cuts out the
 * page that FOFInfoList binds to. Check-all state goes both ways: CheckedAllFOF pushes
 * IsCheckedAll down to the items, and FOFProductSrcUpdated works it out again from them.
 * Purchases, the option window and a successful spreadsheet import all end in FOFRefresh, so the
 * list reloads after each change.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Page;
using HSUF.Wpf.Core.Threading;
using Microsoft.Win32;
using PBOX.FOFMgr.Core.Infrastructure;
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Core.Type;
using ClobDataStruct = PBOX.FOFMgr.Sdk.Request.F363507_Request.SettleClobRecord;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using static PBOX.FOFMgr.Sdk.Request.F363507_Request;
using PBOX.FOFMgr.Services.FOFProduct;
using PBOX.FOFMgr.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;


namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// Nested view model whose commands route to the private methods below; Loaded must run first
    /// so that page size, page index and the first query are set up.
    /// </summary>
    public class FOFProductInfoVM : NestedViewModel
    {
        #region FIELDS

        /// <summary>
        /// Starts empty and is filled only through QueryServiceList; each registered service is
        /// called with the chosen product before the detail events are published.
        /// </summary>
        private IList<IFOFQueryService> _queryServiceList = new List<IFOFQueryService>();
        /// <summary>
        /// Full, unfiltered result of the last service query, replaced as a whole on each refresh;
        /// it stays null until the first query returns, which is why search, check-all and export
        /// guard against null.
        /// </summary>
        private List<FOFInfo> _fofInfoList;
        private List<FOFInfo> _fofFilterList;

        private readonly IFOFProductService _fofProductService;

        public IList<IFOFQueryService> QueryServiceList
        {
            get { return _queryServiceList; }
        }

        #endregion
        #region PROPERTIES

        public PurchaseRedemptionVM PurchaseRedemptionVM
        {
            get { return GetValue(() => PurchaseRedemptionVM); }
            set { SetValue(() => PurchaseRedemptionVM, value); }
        }      

        public ObservableCollection<FOFInfo> FOFInfoList
        {
            get { return GetValue(() => FOFInfoList); }
            set { SetValue(() => FOFInfoList, value); }
        }

        public bool IsPurchaseOpen
        {
            get { return GetValue(() => IsPurchaseOpen); }
            set { SetValue(() => IsPurchaseOpen, value); }
        }

        /// <summary>
        /// Set to the button that opened the purchase window, just before that window is shown.
        /// </summary>
        public HsButton PurchaseButton
        {
            get { return GetValue(() => PurchaseButton); }
            set { SetValue(() => PurchaseButton, value); }
        }

        public FOFInfo FOFInfoSelectedItem
        {
            get { return GetValue(() => FOFInfoSelectedItem); }
            set { SetValue(() => FOFInfoSelectedItem, value); }
        }

        public SubFundInfo SubFundSelectedItem
        {
            get { return GetValue(() => SubFundSelectedItem); }
            set { SetValue(() => SubFundSelectedItem, value); }
        }

        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// Kept unsigned but cast to int for PagedList; Loaded sets it to 10.
        /// </summary>
        public uint PageSize
        {
            get { return GetValue(() => PageSize); }
            set { SetValue(() => PageSize, value); }
        }

        /// <summary>
        /// Loaded starts it at 1; FOFPagination uses it unchanged, so a refresh or search stays on
        /// the same page index.
        /// </summary>
        public int CurrentPageIndex
        {
            get { return GetValue(() => CurrentPageIndex); }
            set { SetValue(() => CurrentPageIndex, value); }
        }

        /// <summary>
        /// Count of the filtered list as reported by PagedList, not the number of rows on the
        /// current page.
        /// </summary>
        public int FOFCount
        {
            get { return GetValue(() => FOFCount); }
            set { SetValue(() => FOFCount, value); }
        }

        public bool IsLoading
        {
            get { return GetValue(() => IsLoading); }
            set { SetValue(() => IsLoading, value); }
        }

        /// <summary>
        /// Three states: true when all items are checked, false when none are, and null when some
        /// are; CheckedAllFOF leaves items unchanged when it is null.
        /// </summary>
        public bool? IsCheckedAll
        {
            get { return GetValue(() => IsCheckedAll); }
            set { SetValue(() => IsCheckedAll, value); }
        }

        public Visibility Id
        {
            get { return GetValue(() => Id); }
            set { SetValue(() => Id, value); }
        }

        /// <summary>
        /// Cleared while an Excel write is running and set again in the write callback.
        /// </summary>
        public bool IsExportBtnEnabled
        {
            get { return GetValue(() => IsExportBtnEnabled); }
            set { SetValue(() => IsExportBtnEnabled, value); }
        }

        public ICommand POPUpRefreshCommand
        {
            get { return new RelayCommand(() => POPUpRefreshAction()); }
        }

        public ICommand FOFRefreshCommand
        {
            get { return new RelayCommand(() => FOFRefresh()); }
        }


        public ICommand FOFOptionCommand
        {
            get { return new RelayCommand(() => FOFOption()); }
        }

        public ICommand ShowFOFDetailCommand
        {
            get { return new RelayCommand<FOFInfo>(obj => ShowFOFDetail(obj)); }
        }

        public ICommand ShowFundDetailCommand
        {
            get { return new RelayCommand<SubFundInfo>(obj => ShowFundDetail(obj)); }
        }

        public ICommand LoadedCommand
        {
            get { return new RelayCommand(() => Loaded()); }
        }

        public ICommand FOFPurchaseCommand
        {
            get { return new RelayCommand<HsButton>(obj => FOFPurchase(obj)); }
        }

        public ICommand FundPurchaseCommand
        {
            get { return new RelayCommand<HsButton>(obj => FundPurchase(obj)); }
        }

        public ICommand ExternalSysInfoExportCommand
        {
            get { return new RelayCommand<SubFundInfo>(obj => ImportExternalSysInfo(obj)); }
        }


        public ICommand SearchButtonCommand //添加一个命令属性，
        {
            // Disabled while loading; the parameter is only tested for null, and the filter itself
            // reads SearchKey.
            get { return new RelayCommand<string>(obj => SearchData(obj), (obj) => !IsLoading); }
        }

        public ICommand FOFPaginationCommand
        {
            get { return new RelayCommand(() => FOFPagination()); }
        }

        public ICommand CheckedAllFOFCommand
        {
            get { return new RelayCommand(() => CheckedAllFOF()); }
            
        }

        public ICommand FOFProductSrcUpdatedCommand
        {
            get { return new RelayCommand(() => FOFProductSrcUpdated()); }
        }

        public ICommand ExportCommand
        {
            // Enabled only while at least one item in the full list is checked.
            get { return new RelayCommand(() => ExportExcel(), (() => ExportEnabled())); }
        }
        #endregion

        #region PRIVATE METHODS

        private void POPUpRefreshAction()
        {
            FOFRefresh();
        }

        /// <summary>
        /// The product service is resolved here, so every later query and export uses this one
        /// instance.
        /// </summary>
        public FOFProductInfoVM()
        {
            _fofProductService = UcfContext.GetObj<IFOFProductService>();
            IsCheckedAll = false;
        }

        /// <summary>
        /// Opens a modal purchase window for the selected FOF and queries again once it closes, so
        /// any change made in the window shows in the list; errors are logged only.
        /// </summary>
        private void FOFPurchase(HsButton obj)
        {
            try
            {
                PurchaseButton = obj;
                var wnd = new PurchaseRedemptionWnd(FOFInfoSelectedItem, FOFTypes.FOF, Owner.MenuId, true);
                wnd.Owner = this.Owner.CurrentPlugin.PluginWindow;
                wnd.ShowDialog();
                FOFRefresh();
            }
            catch (Exception ex)
            {
                UcfContext.LogError("FOFPurchase" + ex?.Message);
            }
        }

        /// <summary>
        /// Same flow as FOFPurchase, but for the selected sub-fund, with the fund type and a false
        /// flag.
        /// </summary>
        private void FundPurchase(HsButton obj)
        {
            try
            {
                PurchaseButton = obj;
                var wnd = new PurchaseRedemptionWnd(SubFundSelectedItem, FOFTypes.Fund, Owner.MenuId, false);
                wnd.Owner = this.Owner.CurrentPlugin.PluginWindow;
                wnd.ShowDialog();
                FOFRefresh();
            }
            catch (Exception ex)
            {
                UcfContext.LogError("FundPurchase" + ex?.Message);
            }
        }

        /// <summary>
        /// Reads valuation data from a chosen Excel file and combines it with the fields of the
        /// given sub-fund into one F363507 request; a success message and a refresh follow only
        /// after the server accepts it.
        /// </summary>
        private void ImportExternalSysInfo(SubFundInfo obj)
        {
            try
            {
                OpenFileDialog openFileDlg = new OpenFileDialog();
                openFileDlg.Filter = "Excel(*.xlsx;*.xls)|*.xlsx;*.xls";
                if (openFileDlg.ShowDialog() == true)
                {
                    string _filePath = openFileDlg.FileName;
                    // The path is checked again even though the dialog returned true; a blank path
                    // stops the import with a message.
                    if (string.IsNullOrWhiteSpace(_filePath.ToString()))
                    {
                        HsMessageBox.Show($"请检查文件：{_filePath}", true);
                        return;
                    }
                    var importData = new ImportExternalSysData(_filePath);
                    // A false ReadFlag means the file gave no usable data, so nothing is sent.
                    if (!importData.ReadFlag)
                    {
                        HsMessageBox.Show($"未读取到导入数据，请检查。", true);
                        return;
                    }

                    string groupNo = obj.GroupNo; //产品数据
                    string account = obj.ProdAccount;
                    string prdName = obj.ProductName;
                    string prdCode = obj.ProductCode;
                    string mgrName = obj.ProductManagerInfo;

                    double netValue = importData.LastNetValue; // 最新净值
                    double nav = importData.LastNav;         // 单位净值

                    double stockAsset = importData.StockAsset;
                    double bondMarketValue = importData.BondMarketValue;
                    double fundMarketValue = importData.FundMarketValue;
                    double fundAsset = importData.FundValue;
                    double spifMarketValue = importData.SpifMarketValue;
                    int navDate = importData.NavDate;

                    // Zero means the valuation date could not be read from the file.
                    if (navDate == 0)
                    {
                        HsMessageBox.Show("估值日期读取失败。", true);
                        return;
                    }

                    // Only strictly older data is rejected; a file whose date equals the product's
                    // current NavDate still passes and can be imported again.
                    if (navDate < obj.NavDate)
                    {
                        HsMessageBox.Show("不是最新的估值数据，不能导入。", true);
                        return;
                    }

                    // Built as a fresh list so the request carries its own records rather than the
                    // reader's objects.
                    var settleClob = new List<SettleClobRecord>();
                    // Each ClobDataInfo row is copied into the request as a settlement record
                    // holding only subject code, amount and price.
                    foreach (ClobDataStruct clob in importData.ClobDataInfo)
                    {
                        settleClob.Add(new SettleClobRecord()
                        {
                            SubjectCode = clob.SubjectCode,
                            CurrentAmount = clob.CurrentAmount,
                            MelvinexBusinessPrice = clob.MelvinexBusinessPrice
                        });
                    }
                    // Menu and branch come from the owner and the current operator; every other
                    // field comes from the sub-fund or from the file.
                    var request = new F363507_Request()
                    {
                        MenuId = this.Owner.MenuId,
                        BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                        ProdgroupNo = groupNo,
                        ProdAccount = account,
                        ProductName = prdName,
                        ProdCode = prdCode,
                        ProdManager = mgrName,
                        LastNetValue = netValue,
                        LastNav = nav,
                        StockAsset = stockAsset,
                        BondMarketValue = bondMarketValue,
                        FundMarketValue = fundMarketValue,
                        FundAsset = fundAsset,
                        SpifMarketValue = spifMarketValue,
                        NavDate = navDate,
                        SettleClob = settleClob,
                    };

                    // The callback runs when the command finishes: success confirms and reloads,
                    // failure logs and shows the server's custom message.
                    _Context.Command.F363507_Command.Execute(request, wr =>
                    {
                        if (!wr.IsError)
                        {
                            HsMessageBox.Show($"导入完成， 产品代码：{obj.ProductCode}。", true);
                            FOFRefresh();
                        }
                        else
                        {
                            UcfContext.LogError($"导入失败： { wr.CustErrorMessage };");
                            HsMessageBox.Show($"导入失败：{wr.CustErrorMessage}", true);
                        }

                    });

                }
            }
            catch (Exception ex)
            {
                // Catches errors thrown while choosing, reading or sending the file.
                HsMessageBox.Show($"导入失败， 产品代码：{obj.ProductCode}。", true);
                UcfContext.LogError("ImportExternalSysInfo" + ex?.Message);
            }
        }

        /// <summary>
        /// Resets paging to the first page of 10 rows before the first query, because FOFPagination
        /// reads both values.
        /// </summary>
        private void Loaded()
        {
            PageSize = 10;
            CurrentPageIndex = 1;
            FOFRefresh();
        }

        /// <summary>
        /// Calls every registered query service with the sub-fund, then publishes two events in
        /// order: one that switches to the detail view and one that carries the product as
        /// ProductInfoBase.
        /// </summary>
        private void ShowFundDetail(SubFundInfo obj)
        {
            foreach (IFOFQueryService service in QueryServiceList)
            {
                service.Query(obj);
            }

            UcfContext.EventAggregator.Publish(true, true, "FOFINFO_VIEWDETAIL");
            UcfContext.EventAggregator.Publish<ProductInfoBase>(obj, true, "FOFINFO_QURY");
        }

        /// <summary>
        /// Same sequence as ShowFundDetail, passing a FOF product instead of a sub-fund.
        /// </summary>
        private void ShowFOFDetail(FOFInfo obj)
        {
            foreach (var service in QueryServiceList)
            {
                service.Query(obj);
            }

            UcfContext.EventAggregator.Publish(true, true, "FOFINFO_VIEWDETAIL");
            UcfContext.EventAggregator.Publish<ProductInfoBase>(obj, true, "FOFINFO_QURY");
        
        }

        /// <summary>
        /// The refresh is attached to Closed, so the list is queried again after the option window
        /// closes, however it is closed.
        /// </summary>
        private void FOFOption()
        {
            try
            {
                var wnd = new FOFOptionWnd();
                var vm = (FOFOptionViewVM)wnd.DataContext;
                wnd.Closed += (s, e) => { FOFRefresh(); };
                wnd.ShowDialog();
            }
            catch (Exception ex)
            {
                UcfContext.LogError("FundPurchase" + ex?.Message);
            }
        }


        /// <summary>
        /// Error callback for the product query; it clears the loading flag that FOFRefresh set
        /// before showing the message.
        /// </summary>
        private void ErrorMsg(string msg)
        {
            IsLoading = false;
            HsMessageBox.Show(msg);
        }


        /// <summary>
        /// Ignored until data has loaded; otherwise it re-runs pagination with the current
        /// SearchKey and page index.
        /// </summary>
        private void SearchData(string obj)
        {
            if (obj == null || _fofInfoList == null) //没有数据时查询
                return;

            FOFPagination();
        }




        /// <summary>
        /// Wraps the filtered result in a PagedList at CurrentPageIndex and PageSize, binds it as
        /// FOFInfoList and copies its TotalCount into FOFCount.
        /// </summary>
        private void FOFPagination()
        {
            try
            {
                IsLoading = true;

                PagedList<FOFInfo> _pagelist = new PagedList<FOFInfo>(SearchResult(), CurrentPageIndex, (int)PageSize);

                FOFInfoList = _pagelist;
               

                FOFCount = _pagelist.TotalCount;


                IsLoading = false;

            }
            catch (Exception e)
            {
                UcfContext.LogError("FOFPagination" + e?.Message);
            }
        }

        /// <summary>
        /// A blank key returns the stored list itself; otherwise the match is case-sensitive on
        /// code or name, so key "01" matches code "F001" but key "f" does not.
        /// </summary>
        private List<FOFInfo> SearchResult()//查询条件
        {
            if (string.IsNullOrWhiteSpace(SearchKey)) return _fofInfoList;

            var result = _fofInfoList.Where(s => s.FOFCode.Contains(SearchKey) || s.FOFName.Contains(SearchKey)).ToList();

            return result;

        }


        /// <summary>
        /// Works on the full list, so items on other pages and items hidden by the search change
        /// too; a null IsCheckedAll keeps each item's own state.
        /// </summary>
        private void CheckedAllFOF()
        {
            if (_fofInfoList == null)
                return;
            foreach (var foFinfo in _fofInfoList)
            {
                foFinfo.IsChecked = IsCheckedAll.HasValue ? IsCheckedAll.Value : foFinfo.IsChecked;
            }
        }

        /// <summary>
        /// Works out the check-all state from every item: 3 items with 2 checked gives null, none
        /// checked gives false. An empty list counts as all checked, because All is true on an
        /// empty sequence.
        /// </summary>
        private void FOFProductSrcUpdated()
        {
            if (_fofInfoList.All(s => s.IsChecked)) IsCheckedAll = true;
            else
            {
                //当存在选中与非选中的结果时，则置空    当都为选中时IsCheckedAll为TRUE  当都为非选中时IsCheckedAll为FALSE
                if (_fofInfoList.Any(s => !s.IsChecked) && _fofInfoList.Any(s => s.IsChecked))
                {
                    IsCheckedAll = null;
                }
                else
                {
                    IsCheckedAll = false;
                }
            }


        }

        /// <summary>
        /// The query is asynchronous. Its success callback rebuilds the full list, paginates it
        /// with the current key and page, then clears loading and sets IsCheckedAll to false.
        /// Failures go to ErrorMsg.
        /// </summary>
        private void FOFRefresh()
        {
            IsLoading = true;
            _fofProductService.Query(items =>
            {
                _fofInfoList = new List<FOFInfo>(items);
                FOFPagination();
                IsLoading = false;
                IsCheckedAll = false;
            }, ErrorMsg);

        }



        /// <summary>
        /// Yes exports with sub-products, No without them, and Cancel stops before a file is
        /// chosen. Only the rows bound in FOFInfoList, the current filtered page, are passed to the
        /// writer.
        /// </summary>
        private void ExportExcel()
        {
            try
            {
                var result = HsMessageBox.Show("是否导出子产品？", "数据导出",MessageBoxButton.YesNoCancel, true);

                if (result == MessageBoxResult.Cancel)
                {
                    return;
                }

                bool isSubFundExport = false;
                if (result == MessageBoxResult.Yes)
                {
                    isSubFundExport = true;
                }

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "xls|*.xls|xlsx|*.xlsx";
                if (dlg.ShowDialog() == true)
                {
                    IsExportBtnEnabled = false;
                    // The button is enabled again in the callback whatever the outcome, and the
                    // service's message is shown.
                    _fofProductService.WriteExcel(dlg.FileName, FOFInfoList, isSubFundExport, (isSuccess, msg) =>
                    {
                        IsExportBtnEnabled = true;
                        HsMessageBox.Show(msg, true);

                    });

                }
            }
            catch (Exception ex)
            {
                UcfContext.LogError("ExportExcel" + ex?.Message);
                HsMessageBox.Show("导出Excel文件失败，请重试。");
            }
        }

        /// <summary>
        /// Returns false before the first load; after that it is true when any item in the full
        /// list, on any page, is checked.
        /// </summary>
        private bool ExportEnabled()
        {
            if (_fofInfoList != null)
            {
                return _fofInfoList.Any(s => s.IsChecked);
            }
            return false;
        }

        #endregion

    }
}
