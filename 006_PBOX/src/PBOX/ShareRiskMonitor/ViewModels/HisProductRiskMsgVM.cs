/*
 * Queries historical risk messages, filters them and shows them page by page, with export to a
 * file. Loading sets the filter defaults: all risk kinds and every risk level except the added "0"
 * entry are selected. It also fills the product lists from F360516 and sets the paging to page 1
 * with 1000 rows. A query sends the filter to F368038 and keeps the matching rows in the private
 * full list. PaginationData copies one page of that list into RiskMsgList, and export writes the
 * whole full list. Loading must run first, because the query and paging code read FilterCondition
 * and PageInfo without null checks.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Controls;
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.Condition;
using PBOX.ShareRiskMonitor.Models.Product;
using PBOX.ShareRiskMonitor.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using PBOX.ShareRiskMonitor.Services.Export;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    public class HisProductRiskMsgVM : NestedViewModel
    {
        /// <summary>
        /// Holds every row of the last query; RiskMsgList only ever shows one page of it.
        /// </summary>
        private IList<RiskMsgBase> _allRiskMsgList;
        private bool _loaded;

        public HisProductRiskMsgVM()
        {
            // Starts empty so that paging or export before the first query works on zero rows.
            _allRiskMsgList = new ObservableCollection<RiskMsgBase>();
        }

        public bool IsLoading
        {
            get { return GetValue(() => IsLoading); }
            set { SetValue(() => IsLoading, value); }
        }
        public PaginationInfo PageInfo
        {
            get { return GetValue(() => PageInfo); }
            set { SetValue(() => PageInfo, value); }
        }
        public ObservableCollection<RiskMsgBase> RiskMsgList
        {
            get { return GetValue(() => RiskMsgList); }
            set { SetValue(() => RiskMsgList, value); }
        }
        public MonitorFilterCondition FilterCondition
        {
            get { return GetValue(() => FilterCondition); }
            set { SetValue(() => FilterCondition, value); }
        }

        public ICommand LoadedCommand
        {
            // The command can run only while _loaded is false, and InitFilterCondition sets it to
            // true, so the setup runs at most once.
            get { return new RelayCommand(() => Loaded(), () => !_loaded); }
        }
        public ICommand QueryCommand
        {
            get { return new RelayCommand(() => GetRiskMsg()); }
        }
        public ICommand ExportCommand
        {
            get { return new RelayCommand(() => ExportRiskMsg()); }
        }
        public ICommand PageIndexChangeCommand
        {
            get { return new RelayCommand(() => PageChanged()); }
        }

        private void Loaded()
        {
            InitFilterCondition();
            InitAcctInfos();

            PageInfo = new PaginationInfo();
            PageInfo.PageIndex = 1;
            PageInfo.PageSize = 1000;
        }
        private void InitFilterCondition()
        {
            FilterCondition = new MonitorFilterCondition();

            //风险类型
            FilterCondition.PtShareRiskKindList = _Context.Dict37083;
            var source = new ObservableCollection<HSUF.Framework.Models.NameValue>();
            // The selected list is a separate collection filled with the same items, so every risk
            // kind starts out selected.
            foreach (var item in FilterCondition.PtShareRiskKindList)
            {
                source.Add(item);
            }
            FilterCondition.SelectedPtShareRiskKindList = source;
            //风险等级
            var riskList = new ObservableCollection<HSUF.Framework.Models.NameValue>();
            // An extra level "0" goes in front of the dictionary levels.
            riskList.Add(new HSUF.Framework.Models.NameValue { Name = "正常", Value = "0" });
            foreach (var item in _Context.Dict37086)
            {
                riskList.Add(item);
            }
            FilterCondition.PtShareRiskLevelList = riskList;
            //默认不显示正常
            var source2 = new ObservableCollection<HSUF.Framework.Models.NameValue>();
            // The default selection holds every level except "0", so rows at that level are hidden
            // until the user picks it.
            foreach (var item in FilterCondition.PtShareRiskLevelList)
            {
                if (item.Value != "0")
                {
                    source2.Add(item);
                }
            }
            FilterCondition.SelectedPtShareRiskLevelList = source2;
            //日期
            FilterCondition.BeginDate = (int)new HSUF.Framework.Xaml.Converters.IntToDateTimeConverter().ConvertBack(DateTime.Today, typeof(DateTime), null, null);// 默认为当日
            FilterCondition.EndDate = _Context.InitDate;

            _loaded = true;
        }
        private void InitAcctInfos()
        {
            #region 查询F360516：查询产品交易帐户
            // As in the other product queries, admins send branch 0 and everyone else sends their
            // operator branch.
            _Context.CmdManager.F360516_Command.Execute(new F360516_Request
            {
                BranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch,
                MenuId = MenuId
            }, r =>
            {
                if (r.IsError)
                {
                    UcfContext.LogError(r.ErrorMessage, "InitAcctInfos");
                    return;
                }
                if (r.Result.Count == 0)
                {
                    UcfContext.LogWarn("没有可操作产品。", "InitAcctInfos");
                    return;
                }

                // Both lists are cleared only after a good, non-empty result; on error or empty
                // data they keep their old items.
                FilterCondition.ProductList.Clear();
                FilterCondition.SelectedProductList.Clear();

                var productList = new ObservableCollection<AcctInfo>();
                // Each AcctInfo instance goes into both the full product list and the new
                // selection, so every product starts selected.
                foreach (var p in r.Result.Select(p => new AcctInfo() { Name = p.ProductName, Value = p.ProdAccount }))
                {
                    FilterCondition.ProductList.Add(p);
                    productList.Add(p);
                }
                FilterCondition.SelectedProductList = productList;
            });
            #endregion
        }

        private void GetRiskMsg()
        {
            IsLoading = true;
            #region 查询F368038：历史风险信息
            _Context.CmdManager.F368038_Command.Execute(new F368038_Request
            {
                BranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch,
                MenuId = _Context.MenuId,
                EnProdCode = FilterCondition.EnProdCode,
                EnPtshareriskKind = FilterCondition.EnPtShareRiskKind,
                EnPtshareriskLevel = FilterCondition.EnPtShareRiskLevel,
                BeginDate = FilterCondition.BeginDate,
                EndDate = FilterCondition.EndDate,
                ActionIn = 1
            }, r =>
            {
                // On error both the visible page and the full list are emptied, so old rows don't
                // stay on screen.
                if (r.IsError)
                {
                    HsMessageBox.Show(r.ErrorMessage);
                    ClearRiskMsg(isAllClear: true);
                    IsLoading = false;
                    return;
                }

                // The server result is filtered again on the client, keeping only rows whose
                // PtShareriskLevel is contained in FilterCondition.EnPtShareRiskLevel, then mapped
                // to RiskMsgBase.
                var resultList =
                    r.Result.Where(p => FilterCondition.EnPtShareRiskLevel.Contains(p.PtShareriskLevel)).ToModels<F368038_Info, RiskMsgBase>();
                _allRiskMsgList = new ObservableCollection<RiskMsgBase>(resultList);

                // Each new query starts back at the first page.
                PageInfo.PageIndex = 1;
                PaginationData();
                IsLoading = false;
            });
            #endregion
        }
        private void ClearRiskMsg(bool isAllClear = false)
        {
            RiskMsgList?.Clear();
            if (isAllClear)
            {
                _allRiskMsgList?.Clear();
            }
        }
        private void ExportRiskMsg()
        {
            var cur = new WorkCommand<object, object>(o => { return null; });
            // Export uses the full filtered result, not just the page on screen.
            var resultList = _allRiskMsgList.ToModels<RiskMsgBase, RiskMsgExportModel>();
            // The file name puts in the two integer dates as they are.
            var name = string.Format("风险监控信息-{0}至{1}", FilterCondition.BeginDate, FilterCondition.EndDate);
            ExportHelper.DataExport<RiskMsgExportModel>(startCallBack: () =>
            {
                IsLoading = true;
            }, callBack: () =>
            {
                IsLoading = false;
                ErrorMsg("风险监控信息导出成功！", isError: false);
            }, errorCallBack: msg =>
            {
                IsLoading = false;
                ErrorMsg("风险监控信息导出失败！", isError: true);
            }, collection: resultList, fileName: name);
        }

        private void PaginationData()
        {
            if (_allRiskMsgList != null)
            {
                // A zero page size or index is replaced with 1000 or 1, which also keeps the
                // divisions below from dividing by zero.
                PageInfo.PageSize = PageInfo.PageSize == 0 ? 1000 : PageInfo.PageSize;
                PageInfo.PageIndex = PageInfo.PageIndex == 0 ? 1 : PageInfo.PageIndex;
                PageInfo.RecordCount = _allRiskMsgList.Count;
                // This is a ceiling division. 2500 records at 1000 per page leave a remainder of
                // 500, so 2 + 1 = 3 pages; exactly 2000 records give 2 pages.
                PageInfo.PageCount =
                    _allRiskMsgList.Count % PageInfo.PageSize == 0
                    ? PageInfo.RecordCount / PageInfo.PageSize
                    : (PageInfo.RecordCount / PageInfo.PageSize) + 1;

                var range = 0;
                // This is the index of the first row on the current page; page 3 at size 1000
                // starts at 2000.
                var recordCount = PageInfo.PageSize * (PageInfo.PageIndex - 1);
                if (RiskMsgList == null)
                {
                    RiskMsgList = new ObservableCollection<RiskMsgBase>();
                }
                RiskMsgList.Clear();
                // The loop always runs PageSize times but adds a row only while rows remain. Page
                // 3 of 2500 rows gets 500 rows, and a page past the end comes out empty.
                while (range++ < PageInfo.PageSize)
                {
                    if (_allRiskMsgList.Count > recordCount)
                    {
                        var riskMsg = _allRiskMsgList[recordCount++];
                        // recordCount is already incremented, so Number is the 1-based position in
                        // the full list; the first row of page 3 gets 2001.
                        riskMsg.Number = recordCount;
                        RiskMsgList.Add(riskMsg);
                    }
                }
            }
        }
        private void PageChanged()
        {
            // Paging runs synchronously, so the loading flag is set and cleared around a single
            // in-memory copy.
            IsLoading = true;
            PaginationData();
            IsLoading = false;
        }
    }
}
