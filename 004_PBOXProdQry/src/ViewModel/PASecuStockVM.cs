/*
 * Queries securities positions for one product, or for all products, and pages through the results
 * 50 rows at a time. The constructor stores the menu id, sets up the dates, the empty filter
 * selections and the result lists, and builds a product list that starts with a selected "全部"
 * entry. PluginLoadedAction fills the filter sources and runs the first query. QryCommand and
 * SecuProdAccountStockReLoad clear the results and the paging cursor before querying, while
 * MoreCommand leaves both in place so the next page is appended. HighSecuProdAccountStockQry sends
 * the request and ignores any callback that does not belong to the latest request.
 */
using System;
using System.Collections.Generic;
using HSUF.Framework;
using HSUF.Framework.Models;
using PBOX.ProdQry.Sdk.Model;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using System.Windows;
using System.Linq;
using HSUF.Wpf.Core.Threading;
using PBOX.ProdQry.Services;
using PBOX.ProdQry.Sdk.Request;
using PBOX.DirectQry.Models;


namespace PBOX.ProdQry.ViewModel
{
    public class PASecuStockVM : IsLoadedOneTime
    {
        /// <summary>
        /// Sent as MenuId in every position request.
        /// </summary>
        int _MenuId=0;
        /// <summary>
        /// Paging cursor sent as PositionStr. Empty means start from the first row; after each
        /// non-empty page it holds the PositionStr of the last row received.
        /// </summary>
        string tempPositionStr = "";
        /// <summary>
        /// Raised once per request. Each callback compares it with the value it captured, so only
        /// the newest response is applied.
        /// </summary>
        private int _qryVersion;
        /// <summary>
        /// InitData runs first so the result lists exist before anything can query. ProdAccountSet
        /// then puts "全部" in front of the supplied products.
        /// </summary>
        public PASecuStockVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            _MenuId = MenuId;
            InitData(SysArg, Ptarg);
            ProdAccountSet(ProdAccount_Source);

        }
        #region 逻辑属性
        /// <summary>
        /// 按钮可否点击
        /// </summary>
        public bool isEnabled
        {
            get { return GetValue(() => isEnabled); }
            set { SetValue(() => isEnabled, value); }
        }
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }
        /// <summary>
        /// 查询按钮是否可以点击
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }
        //页面是否有验证的错误
        public bool HasError { get { return GetValue(() => HasError); } set { SetValue(() => HasError, value); } }
        //设置是否开始验证
        public bool IsStartValidation { get { return GetValue(() => IsStartValidation); } set { SetValue(() => IsStartValidation, value); } }
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }
        public F361592_Info FirstSelected
        {
            get { return this.GetValue(() => FirstSelected); }
            set { this.SetValue(() => FirstSelected, value); }
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public List<NameValue> ExchTypeSource
        {
            get { return GetValue(() => ExchTypeSource); }
            set { SetValue(() => ExchTypeSource, value); }
        }
        /// <summary>
        /// 选中的交易市场
        /// </summary>
        public List<NameValue> ExchTypeSelected
        {
            get { return GetValue(() => ExchTypeSelected); }
            set { SetValue(() => ExchTypeSelected, value); }
        }
        /// <summary>
        /// 证券类别源
        /// </summary>
        public List<NameValue> EnPtassetTypeSource
        {
            get { return GetValue(() => EnPtassetTypeSource); }
            set { SetValue(() => EnPtassetTypeSource, value); }
        }
        /// <summary>
        /// 证券类别选中
        /// </summary>
        public List<NameValue> EnPtassetTypeSourceSelected
        {
            get { return GetValue(() => EnPtassetTypeSourceSelected); }
            set { SetValue(() => EnPtassetTypeSourceSelected, value); }
        }
        /// <summary>
        /// 证券品种差别源
        /// </summary>
        public List<NameValue> EnPtassetTypeDetailSource
        {
            get { return GetValue(() => EnPtassetTypeDetailSource); }
            set { SetValue(() => EnPtassetTypeDetailSource, value); }
        }
        /// <summary>
        /// 证券品种差别选中
        /// </summary>
        public List<NameValue> EnPtassetTypeDetailSourceSelected
        {
            get { return GetValue(() => EnPtassetTypeDetailSourceSelected); }
            set { SetValue(() => EnPtassetTypeDetailSourceSelected, value); }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCodeText
        {
            get { return GetValue(() => StockCodeText); }
            set { SetValue(() => StockCodeText, value); }
        }
        /// <summary>
        /// 隐藏面板
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }

        /// <summary>
        /// Copies the source into a new collection, so inserting "全部" does not change the caller's
        /// collection. For example, three products become four entries with "全部" first and
        /// selected. The query turns "全部" into an empty ProdAccount.
        /// </summary>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info info = new F361501_Info();
            info.ProdAccount = "全部";
            info.ProdName = " ";
            ProdAccountSource.Insert(0, info);
            ProdAccountCheckItem = info;

        }
        #endregion

        #region 命令方法
        /// <summary>
        /// 触发命令
        /// </summary>
        void MoreAction()
        {
            // Nothing is cleared here, so the request continues from tempPositionStr and the
            // returned rows are added after the existing ones.
            IsStartValidation = true;
            if (HasError) return;
            HighSecuProdAccountStockQry();
        }



        public string BtnTextShow
        {
            get { return GetValue(() => BtnTextShow); }
            set { SetValue(() => BtnTextShow, value); }
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        public ICommand ClickCommand
        {
            // Exports whatever F361592_InfoShow holds at the moment, under the given title. A new
            // command is created on every get.
            get { return new RelayCommand(() => DataExport(this.F361592_InfoShow, "产品证券持仓数据")); }
        }
        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Switches the panel and the button caption together. isEnabled is then set
                    // true only when the operator's branch equals the main branch number.
                    this.IsVisibility = this.IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                    this.BtnTextShow = BtnTextShow == "高级" ? "收起" : "高级";
                    if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
                    {
                        isEnabled = true;
                    }
                    else
                    {
                        isEnabled = false;
                    }
                });
            }
        }
        /// <summary>
        /// Toggles the caption and the panel based on the current caption text, and leaves
        /// isEnabled unchanged.
        /// </summary>
        void btnExAction()
        {
            if (BtnTextShow == "收起")
            {
                BtnTextShow = "高级";
                IsVisibility = Visibility.Collapsed;
                return;
            }
            BtnTextShow = "收起";
            IsVisibility = Visibility.Visible;
        }
        /// <summary>
        /// 更多按钮
        /// </summary>
        public ICommand MoreCommand
        {
            get { return new RelayCommand(MoreAction); }
        }
        /// <summary>
        /// 持仓查询结果
        /// </summary>
        public ObservableCollection<F361592_Info> F361592_InfoList
        {
            get { return GetValue(() => F361592_InfoList); }
            set { SetValue(() => F361592_InfoList, value); }
        }
        /// <summary>
        /// 持仓显示数据
        /// </summary>
        public ObservableCollection<F361592_Info> F361592_InfoShow
        {
            get { return GetValue(() => F361592_InfoShow); }
            set { SetValue(() => F361592_InfoShow, value); }
        }
        /// <summary>
        /// 产品源
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }
        /// <summary>
        /// 选中的产品
        /// </summary>
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue(() => ProdAccountCheckItem); }
            set { SetValue(() => ProdAccountCheckItem, value); }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        public ICommand QryCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    IsStartValidation = true;
                    if (HasError) return;
                    tempPositionStr = "";
                    // Clearing the results and the cursor makes this query start from the first
                    // page.
                    this.F361592_InfoList.Clear();
                    this.F361592_InfoShow.Clear();

                    // SearchKey must equal the ProdAccount of an entry in ProdAccountSource
                    // exactly. The "全部" entry is in the list, so "全部" passes this check.
                    if (IsAccountOrUnitExist(SearchKey))
                    {
                        HighSecuProdAccountStockQry();
                    }
                    else
                    {
                        HsMessageBox.Show("产品编号不存在");
                    }
                });
            }
        }
        #endregion
        /// <summary>
        /// 重新查询产品证券持仓
        /// </summary>
        public void SecuProdAccountStockReLoad()
        {
            // With no product selected, only SearchKey is cleared and no query is sent.
            if (ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            tempPositionStr = "";
            this.F361592_InfoList.Clear();
            this.F361592_InfoShow.Clear();
            HighSecuProdAccountStockQry();
        }
        //查询首次页面加载后执行命令的方法
        public override void PluginLoadedAction()
        {

            // The filter sources are filled before the first query. That query uses the "全部"
            // product, the dates from InitData and no filters.
            ToolFunction tFunc = new ToolFunction();
            this.ExchTypeSource = tFunc.StockExchType();
            this.EnPtassetTypeSource = tFunc.EnPtassetType();
            this.EnPtassetTypeDetailSource = tFunc.EnPtassetTypeDetail();
            HighSecuProdAccountStockQry();
        }

        /// <summary>
        /// 页面数据绑定初始化
        /// </summary>
        void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            BtnTextShow = "高级";
            StockCodeText = "";
            IsVisibility = Visibility.Collapsed;
            // InitDate must print as an eight-digit yyyyMMdd value, such as 20240105. Any other
            // form makes ParseExact throw a FormatException out of the constructor.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            // These empty lists join to "", so no exchange or asset filter is sent until the user
            // selects something.
            this.ExchTypeSelected = new List<NameValue>();
            this.EnPtassetTypeSourceSelected = new List<NameValue>();
            this.EnPtassetTypeDetailSourceSelected = new List<NameValue>();
            this.F361592_InfoList = new ObservableCollection<F361592_Info>();
            this.F361592_InfoShow = new ObservableCollection<F361592_Info>();
        }
        /// <summary>
        /// 查询产品持仓（高级）
        /// </summary>
        void HighSecuProdAccountStockQry()
        {
            // The loading flag is set and the query button disabled until the callback or the
            // catch below resets them.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Captured for this request and checked against the field when the callback runs.
            int qryVersion = ++_qryVersion;
            // Turns the dates back into yyyyMMdd integers. For example, 5 January 2024 becomes
            // 20240105.
            var beginDate = int.Parse(this.BeginDate.ToString("yyyyMMdd"));
            var endDate = int.Parse(this.EndDate.ToString("yyyyMMdd"));
            // Selected values are joined with commas, so values "1" and "2" become "1,2". A null
            // or empty selection becomes "".
            var enExchangeType = ExchTypeSelected == null ? "" : string.Join(",", ExchTypeSelected.Select(s => s.Value).ToArray());
            var enPtassetType = EnPtassetTypeSourceSelected == null ? "" : string.Join(",", EnPtassetTypeSourceSelected.Select(s => s.Value).ToArray());
            var enPtassetTypeDetail = EnPtassetTypeDetailSourceSelected == null ? "" : string.Join(",", EnPtassetTypeDetailSourceSelected.Select(s => s.Value).ToArray());
            try
            {
                // ProdAccountCheckItem is dereferenced here, so it must not be null when this
                // runs. RequestNum sets the page size to 50 rows.
                _Context.CmdManger.F361592_Command.Execute(new F361592_Request
                {
                    MenuId = _MenuId,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    EnExchangeType = enExchangeType,
                    EnPtassetType = enPtassetType,
                    EnPtassetTypeDetail = enPtassetTypeDetail,
                    StockCode = StockCodeText,
                    PositionStr = tempPositionStr,
                    RequestNum = 50
                }, wr =>
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion != _qryVersion)
                    {
                        return;
                    }
                    if (!wr.IsError)
                    {
                        // An empty page changes neither the lists nor the cursor, so asking for
                        // more again sends the same PositionStr.
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                this.F361592_InfoList.Add(item);
                            }
                            // Advances the cursor to the last row received so far, and the next
                            // MoreAction continues from there.
                            tempPositionStr = this.F361592_InfoList.LastOrDefault()?.PositionStr;
                            // After this, both properties refer to the same collection, so later
                            // pages added to the list appear in the shown data too.
                            this.F361592_InfoShow = this.F361592_InfoList;
                        }
                    }
                    else
                    {
                        // On error the earlier rows and the cursor stay as they were.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                    // The loading flag and query button are restored inside the callback; if
                    // Execute throws, the catch below restores them.
                    IsLoadedOfCode = false;
                    IsQueryButtonEnabled = true;
                });
            }
            catch (Exception ex)
            {
                // Execute threw before any callback could reset the flags, so they are reset here,
                // then the message is shown and logged.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 判断帐户，单元，产品是否存在
        /// </summary>
        bool IsAccountOrUnitExist(string searchKey)
        {
            // A linear scan that uses exact, case-sensitive string equality and returns at the
            // first match.
            bool isThere = true;
            foreach (var item in ProdAccountSource)
            {
                if (item.ProdAccount == searchKey)
                {
                    return isThere;
                }
            }
            isThere = false;
            return isThere;
        }
    }
}
