/*
 * Backs a WPF view of product-level risk alerts: it runs the service's share risk query, pages the
 * service's full alert list into the bound grid, loads the share holdings of the selected alert,
 * keeps the holdings' check-all box in step with the rows, and exports the alert list. Most state
 * sits in base-class properties read and written through GetValue/SetValue, while the service owns
 * the unpaged alert list. A query refreshes the total and, once paging has happened, pages the
 * list again; a selection change fills ProductSecuSummaryInfo asynchronously. Both success and
 * error callbacks clear the loading flags.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Page;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Controls;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Models.Stock;
using PBOX.ShareRiskMonitor.Models.Product;
using PBOX.ShareRiskMonitor.Services.Export;
using PBOX.ShareRiskMonitor.Services.Product;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// 产品风险消息VM
    /// </summary>
    internal class ProductRiskMsgVM : RiskMsgVMBase<IProductService>
    {
        #region 属性
        /// <summary>
        /// 账户风险数据列表
        /// </summary>
        private HsDataGrid _riskDataGrid;
        /// <summary>
        /// Plain field-backed property, unlike the others it does not go through GetValue/SetValue.
        /// </summary>
        public HsDataGrid riskDataGrid
        {
            get { return _riskDataGrid; }
            set
            {
                _riskDataGrid = value;
            }
        }
        /// <summary>
        /// 显示当前产品下的所有股票持仓
        /// </summary>
        public ObservableCollection<StockHoldInfo> ProductStockList
        {
            get { return GetValue<ObservableCollection<StockHoldInfo>>(() => ProductStockList); }
            set { SetValue(() => ProductStockList, value); }
        }

        /// <summary>
        /// A股汇总信息
        /// </summary>
        public SummaryInfo ProductSecuSummaryInfo
        {
            get { return GetValue<SummaryInfo>(() => ProductSecuSummaryInfo); }
            set { SetValue(() => ProductSecuSummaryInfo, value); }
        }

        /// <summary>
        /// 期指汇总信息
        /// </summary>
        public SummaryInfo ProductMelvinexSummaryInfo
        {
            get { return GetValue<SummaryInfo>(() => ProductMelvinexSummaryInfo); }
            set { SetValue(() => ProductMelvinexSummaryInfo, value); }
        }

        /// <summary>
        /// 产品列表中账户的总数量
        /// </summary>
        public int TotalCount
        {
            get { return GetValue<int>(() => TotalCount); }
            set { SetValue(() => TotalCount, value); }
        }

        /// <summary>
        /// 每页显示的数量
        /// </summary>
        public uint PageSize
        {
            get { return GetValue<uint>(() => PageSize); }
            set { SetValue(() => PageSize, value); }
        }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int PageIndex
        {
            get { return GetValue<int>(() => PageIndex); }
            set { SetValue(() => PageIndex, value); }
        }
        /// <summary>
        /// 分页触发
        /// </summary>
        public ICommand PageIndexChangedCommand
        {
            // Each read builds a new RelayCommand; PageChanged uses whatever page index and page
            // size are bound when it runs.
            get { return new RelayCommand(() => PageChanged()); }
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        public ICommand QueryCommand
        {
            get { return new RelayCommand(() => QueryShareRiskRes()); }
        }

        /// <summary>
        /// 导出事件
        /// </summary>
        public ICommand ExportCommand
        {
            get { return new RelayCommand(() => ExportRiskMsg()); }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductRiskMsgVM()
            : base()
        {
            // Created up front so SecuHoldSourceUpdated can read StockHoldList without first
            // checking the summary itself for null.
            this.ProductSecuSummaryInfo = new SummaryInfo();
        }

        /// <summary>
        /// 当vm view第一次loaded时被触发
        /// </summary>
        protected override void Loaded()
        {
            // Paging starts at page one when the view first loads.
            this.PageIndex = 1;
        }

        /// <summary>
        /// 分页
        /// </summary>
        private void PageChanged()
        {
            // The service's full alert list is paged by the bound page index and page size.
            var pagedList = new PagedList<RiskMsgBase>(this.RiskMsgService.RiskMsgList, this.PageIndex, (int)this.PageSize);
            this.RiskMsgList = pagedList;
            // The paged list's own page size and total are written back, so the pager shows the
            // values PagedList settled on.
            this.PageSize = (uint)pagedList.PageSize;
            this.TotalCount = pagedList.TotalCount;
        }

        protected override void SecuHoldSourceUpdated()
        {
            // With no holdings there is no check-all state to derive, so the box is left as it is.
            if (this.ProductSecuSummaryInfo.StockHoldList == null || this.ProductSecuSummaryInfo.StockHoldList.Count == 0)
                return;

            // The check-all state is derived from every row's IsChecked, handed to the base-class
            // IsCheckedState as CheckedModel items.
            this.IsSecuHoldCheckedAll = this.IsCheckedState(this.ProductSecuSummaryInfo.StockHoldList.Select(s => new CheckedModel
            {
                IsChecked = s.IsChecked
            }).ToList());
        }

        protected override void SecuHoldAllChecked()
        {
            if (this.ProductSecuSummaryInfo == null || this.ProductSecuSummaryInfo.StockHoldList == null || this.ProductSecuSummaryInfo.StockHoldList.Count == 0)
                return;

            // A null IsSecuHoldCheckedAll leaves each row's check as it was; true or false is
            // copied to every row.
            foreach (var productAccountStock in this.ProductSecuSummaryInfo.StockHoldList)
                productAccountStock.IsChecked = this.IsSecuHoldCheckedAll ?? productAccountStock.IsChecked;
        }

        protected override void RiskMsgSelectionChanged()
        {
            // Clearing the selection resets the holdings to an empty summary rather than null, so
            // later StockHoldList reads stay valid.
            if (this.RiskMsgSelectedItem == null)
            {
                this.ProductSecuSummaryInfo = new SummaryInfo();
                return;
            }

            // The flag is raised before the asynchronous query and cleared in both callbacks;
            // holdings are looked up by the selected alert's account number, stock code and
            // exchange type.
            this.IsSecuHoldStockLoaded = true;
            this.RiskMsgService.QueryHold(obj => {
                this.ProductSecuSummaryInfo = obj;
                this.IsSecuHoldStockLoaded = false;
            }, msg => {
                this.IsSecuHoldStockLoaded = false;
                HsMessageBox.Show(msg, true);
            }, this.RiskMsgSelectedItem.AccountNo, this.RiskMsgSelectedItem.StockCode, this.RiskMsgSelectedItem.ExchangeType);
        }

        protected override void OpenPosistionClosed()
        {
            //产品风控，还没有开通产品级交易，所以这里还不需要操作
        }

        /// <summary>
        /// 查询股票权限分配情况
        /// </summary>
        private void QueryShareRiskRes()
        {
            //加载条件
            this.IsRiskMsgLoading = true;

            // Until the first page change RiskMsgList is not a PagedList, so the success callback
            // then only refreshes the total count and does not page the list.
            this.RiskMsgService.QueryShareRiskInfo(
                () =>
                {
                    //加载完成
                    this.IsRiskMsgLoading = false;
                    // 已跳页时按新结果刷新当前页；总数随每次查询刷新
                    // 当前页超出新结果时回到第一页
                    if (this.RiskMsgList is PagedList<RiskMsgBase>)
                    {
                        // The first row of the current page sits at (PageIndex - 1) * PageSize;
                        // for example page 3 with size 20 starts at row 40, so a new result of 35
                        // rows sends the pager back to page 1. An empty result also resets, since
                        // 0 >= 0.
                        if ((this.PageIndex - 1) * (int)this.PageSize >= this.RiskMsgService.RiskMsgList.Count)
                            this.PageIndex = 1;
                        this.PageChanged();
                    }
                    else
                        this.TotalCount = this.RiskMsgService.RiskMsgList.Count;
                }, msg =>
                {
                    //加载完成
                    this.IsRiskMsgLoading = false;
                    this.ErrorMsg(msg, true);
                });
        }
        private void ExportRiskMsg()
        {
            // Exports whatever RiskMsgList holds at this moment, mapped to RiskMsgExportModel.
            var dataSource = this.RiskMsgList.ToModels<RiskMsgBase, RiskMsgExportModel>();
            // The title carries the filter's begin and end dates as string.Format renders them.
            var tabHeader = string.Format("风险监控信息-{0}至{1}", this.FilterCondition.BeginDate, this.FilterCondition.EndDate);
            var tabName = "InitDate";
            ExportHelper.DataExport<RiskMsgExportModel>(() =>
            {
                //导出前
                this.IsRiskMsgLoading = true;
            }, () =>
            {
                //导出成功
                this.IsRiskMsgLoading = false;
                this.ErrorMsg("风险监控信息导出成功！", false);
            }, msg =>
            {
                //导出失败
                this.IsRiskMsgLoading = false;
                // The failure text is fixed; the message passed to this callback is not shown.
                this.ErrorMsg("风险监控信息导出失败！", true);
            }, dataSource, tabHeader, tabName);
        }
    }
}
