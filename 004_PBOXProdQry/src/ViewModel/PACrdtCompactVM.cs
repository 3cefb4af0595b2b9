/*
 * Holds the filter state for a paged query and sends it through
 * `_Context.CmdManger.F361593_Command`, adding each returned page of up to 50 rows to one list
 * that the view shows. The constructor sets default dates and empty collections, then builds the
 * product drop-down with a leading "全部" entry. `PluginLoadedAction` fills the filter lists and
 * runs the first query. `QryCommand` and `PtcompactInfoReLoad` clear the results and start again,
 * while `MoreCommand` asks for the next page. A paging cursor and a version counter, both shared
 * by every query path, keep pages in order and drop callbacks from requests that have been
 * superseded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using HSUF.Wpf.Core.Threading;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using System.Windows.Input;
using PBOX.Domain;
using PBOX.ProdQry.Services;
using PBOX.DirectQry.Models;
using HSUF.Framework;
using PBOX.ProdQry.Models;
using HSUF.Framework.Models;
using System.Globalization;
namespace PBOX.ProdQry.ViewModel
{
    class PACrdtCompactVM : IsLoadedOneTime
    {
        /// <summary>
        /// Paging cursor sent as `PositionStr`; it is replaced by the last row's `PositionStr`
        /// after each non-empty page, so the next call continues from there, and it is reset before
        /// a fresh search.
        /// </summary>
        private string tempPositionStr = "";
        /// <summary>
        /// Incremented by every `PtcompactInfoQry` call; each callback compares its captured copy
        /// against this to tell whether a newer request has been issued since.
        /// </summary>
        private int _qryVersion;
        /// <summary>
        /// Comma-joined values of every branch loaded in `PluginLoadedAction`, used as the branch
        /// filter whenever no branch is selected; it stays empty until that method runs.
        /// </summary>
        private string AllBranchList = "";
        /// <summary>
        /// 是否允许交易
        /// </summary>
        public bool isEnabled
        {
            get
            {
                // Set by `btnCommand` from whether the operator's branch equals the main branch.
                return GetValue(() => isEnabled);
            }
            set
            {
                SetValue(() => isEnabled, value);
            }
        }
     
        ///<summary>
        ///忙检查标志True:正在处理FALSE:处理完成
        ///</summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue<bool>(() => this.IsLoadedOfCode); }
            set { SetValue(() => this.IsLoadedOfCode, value); }
        }

        /// <summary>
        /// 是否允许按钮 True:可用 False:不可用
        /// </summary>
        public bool IsSearchButtonEnabled
        {
            get { return GetValue<bool>(() => this.IsSearchButtonEnabled); }
            set { SetValue(() => this.IsSearchButtonEnabled, value); }
        }

        /// <summary>
        /// 开始验证 True:开始 False:停止
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue<bool>(() => this.IsStartValidation); }
            set { SetValue<bool>(() => this.IsStartValidation, value); }
        }

        /// <summary>
        ///判断参数是否是否合法 True：合法 Flase:不合法
        /// </summary>
        public bool HasErrors
        {
            get { return GetValue<bool>(() => this.HasErrors); }
            set { SetValue(() => this.HasErrors, value); }
        }

        /// <summary>
        /// 账户编号
        /// </summary>
        public string SearchKey
        {
            get { return GetValue<string>(() => this.SearchKey); }
            set { SetValue(() => this.SearchKey, value); }
        }

        /// <summary>
        /// 选中证券
        /// </summary>
        public F361593_Info FirstSelected
        {
            get { return GetValue<F361593_Info>(() => this.FirstSelected); }
            set { SetValue(() => this.FirstSelected, value); }
        }

        /// <summary>
        /// 产品下拉
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue<ObservableCollection<F361501_Info>>(() => this.ProdAccountSource); }
            set { SetValue(() => this.ProdAccountSource, value); }
        }

        /// <summary>
        /// 当前产品
        /// </summary>
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue<F361501_Info>(() => this.ProdAccountCheckItem); }
            set { SetValue(() => this.ProdAccountCheckItem, value); }
        }

        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // Copies the incoming items into a new collection, so inserting the extra entry below
            // does not change the caller's collection.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info F361501 = new F361501_Info();
            // Entry meaning no product filter: `PtcompactInfoQry` sends an empty `ProdAccount`
            // when this text is selected.
            F361501.ProdAccount = "全部";
            F361501.ProdName = " ";
            ProdAccountSource.Insert(0, F361501);
            // Selecting the entry here matters because `PtcompactInfoQry` reads
            // `ProdAccountCheckItem.ProdAccount` without a null check.
            ProdAccountCheckItem = F361501;
        }

        /// <summary>
        /// 信用合约查询日期-开始
        /// </summary>
        public DateTime InitDate
        {
            get { return GetValue<DateTime>(() => this.InitDate); }
            set { SetValue(() => this.InitDate, value); }
        }

        /// <summary>
        /// 展期/展约审批日期-开始
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue<DateTime>(() => this.BeginDate); }
            set { SetValue(() => this.BeginDate, value); }
        }

        /// <summary>
        /// 展期/展约审批日期-截止
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue<DateTime>(() => this.EndDate); }
            set { SetValue(() => this.EndDate, value); }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCodeText
        {
            get { return GetValue<string>(() => this.StockCodeText); }
            set { SetValue(() => this.StockCodeText, value); }
        }

        /// <summary>
        /// 显示高级的区域
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue<Visibility>(() => this.IsVisibility); }
            set { SetValue(() => this.IsVisibility, value); }
        }

        /// <summary>
        /// 切换高级按钮的文字
        /// </summary>
        public string BtnTextShow
        {
            get { return GetValue<string>(() => this.BtnTextShow); }
            set { SetValue(() => this.BtnTextShow, value); }
        }

        /// <summary>
        /// 数据列表
        /// </summary>
        public ObservableCollection<F361593_Info> F361593_InfoList
        {
            get { return GetValue<ObservableCollection<F361593_Info>>(() => this.F361593_InfoList); }
            set { SetValue(() => this.F361593_InfoList, value); }
        }

        /// <summary>
        /// 营业部
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> InvestCompanyList
        {
            get { return GetValue<List<NameValue>>(() => this.InvestCompanyList); }
            set { SetValue(() => this.InvestCompanyList, value); }
        }
        /// <summary>
        /// 营业部 多选
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> InvestCompanySelected
        {
            get { return GetValue<List<NameValue>>(() => this.InvestCompanySelected); }
            set { SetValue(() => this.InvestCompanySelected, value); }
        }

        /// <summary>
        /// 交易市场
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> StockExchTypeList
        {
            get { return GetValue<List<NameValue>>(() => this.StockExchTypeList); }
            set { SetValue(() => this.StockExchTypeList, value); }
        }
        /// <summary>
        /// 交易市场 多选
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> StockExchTypeSelected
        {
            get { return GetValue<List<NameValue>>(() => this.StockExchTypeSelected); }
            set { SetValue(() => this.StockExchTypeSelected, value); }
        }

        /// <summary>
        /// 合同状态
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> CompactStatusList
        {
            get { return GetValue<List<NameValue>>(() => this.CompactStatusList); }
            set { SetValue(() => this.CompactStatusList, value); }
        }
        /// <summary>
        /// 合同状态 多选
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> CompactStatusSelected
        {
            get { return GetValue<List<NameValue>>(() => this.CompactStatusSelected); }
            set { SetValue(() => this.CompactStatusSelected, value); }
        }

        /// <summary>
        /// 交易来源
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> CompactSourceList
        {
            get { return GetValue<List<NameValue>>(() => this.CompactSourceList); }
            set { SetValue(() => this.CompactSourceList, value); }
        }
        /// <summary>
        /// 交易来源 多选
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> CompactSourceSelected
        {
            get { return GetValue<List<NameValue>>(() => this.CompactSourceSelected); }
            set { SetValue(() => this.CompactSourceSelected, value); }
        }
        /// <summary>
        /// 合同类型
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> CompactTypeList
        {
            get { return GetValue<List<NameValue>>(() => this.CompactTypeList); }
            set { SetValue(() => this.CompactTypeList, value); }
        }
        /// <summary>
        /// 合同类型 多选
        /// </summary>
        public List<HSUF.Framework.Models.NameValue> CompactTypeSelected
        {
            get { return GetValue<List<NameValue>>(() => this.CompactTypeSelected); }
            set { SetValue(() => this.CompactTypeSelected, value); }
        }


        /// <summary>
        /// 数据显示
        /// </summary>
        public ObservableCollection<F361593_Info> F361593_InfoShow
        {
            get { return GetValue<ObservableCollection<F361593_Info>>(() => this.F361593_InfoShow); }
            set { SetValue(() => this.F361593_InfoShow, value); }
        }

        /// <summary>
        /// Passed unchanged as `MenuId` in every request.
        /// </summary>
        private int _MenuId = 0;
        public PACrdtCompactVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            
            this._MenuId = MenuId;
            // Must run before any query, because it creates the collections and lists that
            // `PtcompactInfoQry` calls `Clear` and `Count` on.
            InitData(SysArg, Ptarg);

            // Runs after `InitData` and leaves the "全部" entry selected, so a query made right
            // after construction has a product to read.
            ProdAccountSet(ProdAccount_Source);
        }




        /// <summary>
        /// 数据导出
        /// </summary>
        public ICommand ClickCommand
        {
            get
            {
                // A new command object is built on every read of the property; it exports whatever
                // `F361593_InfoShow` currently holds, which after any non-empty page is the same
                // collection as `F361593_InfoList`.
                return new RelayCommand(delegate
                {
                    DataExport(F361593_InfoShow, "信用合约数据");
                });
            }
        }



        /// <summary>
        /// 选择当前查询日期触发该命令
        /// </summary>
        public ICommand ToggleButtonUncheckedCmd
        {
            get
            {
                return new RelayCommand(ToggleButtonAction);
            }
        }
        /// <summary>
        /// 选择当前查询日期触发该命令
        /// </summary>
        public void ToggleButtonAction()
        {   
        // The operator's `InitDate` is turned into text and parsed as `yyyyMMdd`, so a value that
        // is not eight digits in that form throws `FormatException`.
        InitDate = DateTime.ParseExact(HsufContext.CurrOpeartor.InitDate.ToString(), "yyyyMMdd", new CultureInfo("zh-CN",true));
        // The added 23 hours have no effect on requests, because `PtcompactInfoQry` formats
        // `EndDate` back to `yyyyMMdd` and drops the time of day.
        EndDate = DateTime.ParseExact(HsufContext.CurrOpeartor.InitDate.ToString(), "yyyyMMdd", new CultureInfo("zh-CN",true)).AddHours(23);
        BeginDate = DateTime.ParseExact(HsufContext.CurrOpeartor.InitDate.ToString(), "yyyyMMdd", new CultureInfo("zh-CN",true));
        }

        /// <summary>
        /// 切换高级区域
        /// </summary>
        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(delegate
                {
                    // Each run flips both the panel visibility and the button caption, so the two
                    // stay paired as long as they start as `Collapsed` and "高级".
                    IsVisibility = (IsVisibility == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
                    BtnTextShow = (BtnTextShow == "高级") ? "收起" : "高级";
                    // Recomputed on every toggle: controls bound to `isEnabled` are enabled only
                    // for an operator whose `OperatorBranch` equals `MainBranchNo`.
                    if (HsufContext.CurrOpeartor.OperatorBranch != HsufContext.CurrOpeartor.MainBranchNo)
                    {
                        isEnabled = false;
                    }
                    else
                    {
                        isEnabled = true;
                    }
                });
            }
        }


        /// <summary>
        /// 查询
        /// </summary>
        public ICommand QryCommand
        {
            get
            {
                return new RelayCommand(delegate
                {
                    // Validation is switched on first, and the search stops when `HasErrors` is
                    // true at this point.
                    IsStartValidation = true;
                    if (HasErrors)
                        return;
                    // Resets the cursor so that the request starts from the first page.
                    tempPositionStr = " ";
                    // Once a page has been received, both properties refer to the same collection,
                    // so these two calls clear the same list.
                    F361593_InfoList.Clear();
                    F361593_InfoShow.Clear();
                    // The existence check tests `SearchKey` against the drop-down entries, but the
                    // request itself filters by `ProdAccountCheckItem`.
                    if (IsAccountOrUnitExist(SearchKey))
                    {
                        MoreAction();
                    }
                    else
                    {
                        HsMessageBox.Show("产品编号不存在");
                    }
                });
            }
        }

        /// <summary>
        /// Loads the next page: it goes through `MoreAction` without clearing the lists or the
        /// cursor, so new rows are added after the rows already shown.
        /// </summary>
        public ICommand MoreCommand
        {
            get
            {
                return new RelayCommand(MoreAction);
            }
        }

        /// <summary>
        /// Calls `PtcompactInfoQry` with the current cursor and filters; the dates it formats here
        /// are recomputed inside that call.
        /// </summary>
        private void MoreAction()
        {
            int start = int.Parse(InitDate.ToString("yyyyMMdd"));
            int BeginTimer000 = int.Parse(BeginDate.ToString("yyyyMMdd"));
            int EndTimer23595 = int.Parse(EndDate.ToString("yyyyMMdd"));
            PtcompactInfoQry();
        }


        /// <summary>
        /// 初始化界面加载数据
        /// </summary>
        public override void PluginLoadedAction()
        {
            ToolFunction bl = new ToolFunction();
            // Replaces the empty lists made by `InitData` with loaded data; the branch selection
            // defaults to every branch, while the other selections stay empty.
            InvestCompanyList = bl.InvestCompanyListSource(Parameters.DicCompany1);
            // Example: branches with values A and B give "A,B", which is sent whenever the branch
            // selection is later emptied.
            AllBranchList = string.Join(",", InvestCompanyList.Select(s => s.Value).ToArray());
            InvestCompanySelected = InvestCompanyList;
            StockExchTypeList = bl.StockExchType();
            CompactStatusList = bl.CompactStatus();
            CompactSourceList = bl.CompactSource();
            CompactTypeList = bl.CompactType();
            // The first query runs only after the filter lists are in place, so its branch filter
            // already holds every loaded branch.
            PtcompactInfoQry();
        }

        /// <summary>
        /// 界面数值初始化
        /// </summary>
        /// <param name="SysArg">系统状态指标</param>
        /// <param name="Ptarg">系统时间指标</param>
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            IsLoadedOfCode = false;
            IsSearchButtonEnabled = true;
            BtnTextShow = "高级";
            // `InitDate` and `EndDate` come from `Ptarg` and `BeginDate` from `SysArg`; each value
            // is parsed as `yyyyMMdd` and throws `FormatException` otherwise.
            InitDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", new CultureInfo("zh-CN", true));
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", new CultureInfo("zh-CN", true));
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", new CultureInfo("zh-CN", true));
            IsVisibility = Visibility.Collapsed;
            // Every collection starts empty rather than null, so `Clear`, `Count` and `Select`
            // calls made before `PluginLoadedAction` do not fail.
            F361593_InfoList = new ObservableCollection<F361593_Info>();
            F361593_InfoShow = new ObservableCollection<F361593_Info>();
            InvestCompanyList = new List<NameValue>();
            InvestCompanySelected = new List<NameValue>();
            StockExchTypeList = new List<NameValue>();
            StockExchTypeSelected = new List<NameValue>();
            CompactStatusList = new List<NameValue>();
            CompactStatusSelected = new List<NameValue>();
            CompactSourceList = new List<NameValue>();
            CompactSourceSelected = new List<NameValue>();
            CompactTypeList = new List<NameValue>();
            CompactTypeSelected = new List<NameValue>();
        }

        /// <summary>
        /// Restarts the query from the first page with the current filters; with no product
        /// selected it only clears `SearchKey` and sends nothing.
        /// </summary>
        public void PtcompactInfoReLoad()
        {
            if (ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            tempPositionStr = "";
            F361593_InfoList.Clear();
            F361593_InfoShow.Clear();
            PtcompactInfoQry();
        }
        private void PtcompactInfoQry()
        {
            // These busy flags disable the search button until the latest request's callback
            // resets them, on both success and error, or until the catch below does when the
            // request cannot be sent.
            IsLoadedOfCode = true;
            IsSearchButtonEnabled = false;
            // The new version is captured in a local before the request is sent, so the callback
            // can compare it with `_qryVersion` when the response arrives.
            int qryVersion = ++_qryVersion;
            // Dates are sent as eight-digit integers, so the time of day on any of the three
            // values is dropped.
            int start = int.Parse(InitDate.ToString("yyyyMMdd"));
            int BeginTimer000 = int.Parse(BeginDate.ToString("yyyyMMdd"));
            int EndTimer23595 = int.Parse(EndDate.ToString("yyyyMMdd"));
            // An empty branch selection falls back to every loaded branch; the other three filters
            // fall back to an empty string instead.
            string branchNoStr = (InvestCompanySelected.Count == 0) ? AllBranchList : string.Join(",", InvestCompanySelected.Select(s => s.Value).ToArray());
            // Example: selected values X and Y give "X,Y".
            string exchangeTypeStr = StockExchTypeSelected.Count == 0 ? "" : string.Join(",", StockExchTypeSelected.Select(s => s.Value).ToArray());
            string compactStatusStr = CompactStatusSelected.Count == 0 ? "" : string.Join(",", CompactStatusSelected.Select(s => s.Value).ToArray());
            string compactTypeStr = CompactTypeSelected.Count == 0 ? "" : string.Join(",", CompactTypeSelected.Select(s => s.Value).ToArray());
            try
            {
                // The request is built inside the `try`, so a null `ProdAccountCheckItem` or a
                // synchronous failure in `Execute` ends in the catch block, which resets the busy
                // flags.
                _Context.CmdManger.F361593_Command.Execute(new F361593_Request
                {
                    MenuId = _MenuId,
                    InitDate = start,
                    BeginDate = BeginTimer000,
                    EndDate = EndTimer23595,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                    StockCode = StockCodeText,
                    EnBranchNo = branchNoStr,
                    EnExchangeType = exchangeTypeStr,
                    EnCompactStatus = compactStatusStr,
                    EnCompactType = compactTypeStr,
                    RequestNum = 50,
                    PositionStr = tempPositionStr
                }, delegate (IWorkResult<ObservableCollection<F361593_Info>> wr)
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion != _qryVersion)
                    {
                        // A superseded callback leaves the flags alone, because the newer
                        // request's own callback resets them.
                        return;
                    }
                    if (!wr.IsError)
                    {
                        // An empty page adds no rows and leaves the cursor unchanged, so asking
                        // for more sends the same `PositionStr` again.
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361593_InfoList.Add(item);
                            }
                            // From here on, the displayed collection is the accumulating list
                            // itself, so later pages appear in it directly.
                            F361593_InfoShow = F361593_InfoList;

                            // `LastOrDefault` cannot return null here because the count was
                            // checked to be positive and rows were just added.
                            tempPositionStr = F361593_InfoList.LastOrDefault().PositionStr;
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }

                    // Reached after both success and error, so the search button is always enabled
                    // again once the latest request completes.
                    IsLoadedOfCode = false;
                    IsSearchButtonEnabled = true;
                });
            }
            catch (Exception ex)
            {
                // Without this reset the search button would stay disabled, since no callback will
                // arrive for a request that failed to send.
                IsLoadedOfCode = false;
                IsSearchButtonEnabled = true;
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message, null);
            }            
        }

        /// <summary>
        /// Linear scan using ordinal string equality; the first match returns true, and an empty
        /// source returns false. A key of "全部" matches the entry inserted by `ProdAccountSet`.
        /// </summary>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            bool isExistence = true;
            foreach (F361501_Info ein in ProdAccountSource)
            {
                if (ein.ProdAccount == searchKey)
                {
                    return isExistence;
                }
            }
            isExistence = false;
            return isExistence;
        }
    }
}
