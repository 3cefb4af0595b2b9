/*
 * Drives a screen that pages through product securities entrust records (F361590) filtered by
 * product account, date range, stock code and optional exchange and asset type selections. The
 * constructor sets default dates, empty selections and empty result lists, and builds the account
 * list with a leading "全部" entry. PluginLoadedAction then loads the filter option lists and issues
 * the first query. Each query asks for 50 rows starting at the cursor in tempPositionStr, appends
 * the returned rows to F361590_InfoList and advances the cursor. QryAction and
 * SecuProdAccountEntrustReLoad reset the cursor and lists before querying, while MoreAction keeps
 * both so the next page is appended; a version counter discards responses to superseded requests.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.ProdQry.ViewModel
{
    /// <summary>
    /// Every binding property is read and written through the base class's GetValue and SetValue
    /// with a property expression, so changes go through the base class rather than through backing
    /// fields declared here.
    /// </summary>
    public class PASecuEntrustVM : IsLoadedOneTime
    {
        /// <summary>
        /// Menu id from the constructor, copied into every F361590_Request as MenuId.
        /// </summary>
        private int _MenuId = 0;


        /// <summary>
        /// Paging cursor. An empty value means start from the first row. After each non-empty
        /// response it holds the PositionStr of the last row in F361590_InfoList, and it is sent
        /// back as the request's PositionStr to fetch the following page.
        /// </summary>
        private string tempPositionStr = "";
        /// <summary>
        /// Incremented once per query. Each callback compares its captured copy with this field, so
        /// when two queries are in flight only the later one's response is applied.
        /// </summary>
        private int _qryVersion;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SysArg"></param>
        public PASecuEntrustVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            _MenuId = MenuId;
            // Dates, empty selections and empty result collections are set up here. No query is
            // issued until PluginLoadedAction runs.
            InitData(SysArg, Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }

        #region 属性-绑定

        /// <summary>
        /// 是否历史查询
        /// </summary>
        public bool IsHisQry
        {
            get { return GetValue(() => IsHisQry); }
            set { SetValue(() => IsHisQry, value); }
        }

        /// <summary>
        /// 产品账户来源
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }

        /// <summary>
        /// 产品账户选中项
        /// </summary>
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue(() => ProdAccountCheckItem); }
            set { SetValue(() => ProdAccountCheckItem, value); }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool isEnabled
        {
            get { return GetValue(() => isEnabled); }
            set { SetValue(() => isEnabled, value); }
        }

        /// <summary>
        /// 是否正在加载
        /// </summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }

        /// <summary>
        /// 查询按钮是否启用
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }

        #region 状态验证属性

        /// <summary>
        /// 是否有错误
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        /// <summary>
        /// 是否开始界面字段验证
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        #endregion

        /// <summary>
        /// 查询条件-关键字[可输入产品账户或委托单元]
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 第一条数据(RowKey,PositionStr等字段用到)
        /// </summary>
        public F361590_Info FirstSelected
        {
            get { return GetValue(() => FirstSelected); }
            set { SetValue(() => FirstSelected, value); }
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
        /// 交易所来源
        /// </summary>
        public List<NameValue> ExchTypeSource
        {
            get { return GetValue(() => ExchTypeSource); }
            set { SetValue(() => ExchTypeSource, value); }
        }

        /// <summary>
        /// 交易所选中项
        /// </summary>
        public List<NameValue> ExchTypeSelected
        {
            get { return GetValue(() => ExchTypeSelected); }
            set { SetValue(() => ExchTypeSelected, value); }
        }

        /// <summary>
        /// 提取原始资产类型来源
        /// </summary>
        public List<NameValue> EnPtassetTypeSource
        {
            get { return GetValue(() => EnPtassetTypeSource); }
            set { SetValue(() => EnPtassetTypeSource, value); }
        }

        /// <summary>
        /// 提取原始资产类型来源选中项
        /// </summary>
        public List<NameValue> EnPtassetTypeSourceSelected
        {
            get { return GetValue(() => EnPtassetTypeSourceSelected); }
            set { SetValue(() => EnPtassetTypeSourceSelected, value); }
        }

        /// <summary>
        /// 提取原始资产类型明细来源
        /// </summary>
        public List<NameValue> EnPtassetTypeDetailSource
        {
            get { return GetValue(() => EnPtassetTypeDetailSource); }
            set { SetValue(() => EnPtassetTypeDetailSource, value); }
        }

        /// <summary>
        /// 提取原始资产类型明细来源选中项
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
        /// 按钮显示
        /// </summary>
        public string BtnTextShow
        {
            get { return GetValue(() => BtnTextShow); }
            set { SetValue(() => BtnTextShow, value); }
        }

        /// <summary>
        /// 高级属性是否可见
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }

        /// <summary>
        /// 产品证券委托数据
        /// </summary>
        public ObservableCollection<F361590_Info> F361590_InfoList
        {
            get { return GetValue(() => F361590_InfoList); }
            set { SetValue(() => F361590_InfoList, value); }
        }

        /// <summary>
        /// 可显示的产品证券委托列表
        /// </summary>
        public ObservableCollection<F361590_Info> F361590_InfoShow
        {
            get { return GetValue(() => F361590_InfoShow); }
            set { SetValue(() => F361590_InfoShow, value); }
        }

        #endregion 属性-绑定

        /// <summary>
        /// 本程序集被加载执行该方法
        /// </summary>
        public override void PluginLoadedAction()
        {
            // Option lists for the three multi-select filters come from ToolFunction. The matching
            // selected lists were created empty in InitData, so they join to empty filter strings
            // unless the view has changed them.
            ToolFunction Tool = new ToolFunction();
            ExchTypeSource = Tool.StockExchType();
            EnPtassetTypeSource = Tool.EnPtassetType();
            EnPtassetTypeDetailSource = Tool.EnPtassetTypeDetail();
            // The first page is loaded with an empty cursor, the "全部" account selected and the
            // default date range.
            HighSecuProdAccountEntrustQry();
        }


        #region 命令函数

        /// <summary>
        /// 导出
        /// </summary>
        public ICommand ClickCommand { get { return new RelayCommand(ExportAction); } }

        /// <summary>
        /// 高级回调函数
        /// </summary>
        public ICommand btnCommand { get { return new RelayCommand(HigherAction); } }

        /// <summary>
        /// 查询按钮回调事件
        /// </summary>
        public ICommand QryCommand { get { return new RelayCommand(QryAction); } }

        /// <summary>
        /// 查询更多回调事件
        /// </summary>
        public ICommand MoreCommand { get { return new RelayCommand(MoreAction); } }

        #endregion 命令函数

        #region 初始化数据

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="SysArg"></param>
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            StockCodeText = "";
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            // InitDate is an integer in yyyyMMdd form. ToString gives its digits and ParseExact
            // turns them into a DateTime, throwing FormatException if the digits do not fit that
            // pattern. The begin date comes from SysArg and the end date from Ptarg.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            ExchTypeSelected = new List<NameValue>();
            EnPtassetTypeSourceSelected = new List<NameValue>();
            EnPtassetTypeDetailSourceSelected = new List<NameValue>();
            F361590_InfoList = new ObservableCollection<F361590_Info>();
            F361590_InfoShow = new ObservableCollection<F361590_Info>();
        }

        /// <summary>
        /// 产品账户设置
        /// </summary>
        /// <param name="Source">来源</param>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // The ObservableCollection constructor copies the items, so inserting the placeholder
            // below leaves the caller's collection unchanged.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            // Placeholder meaning no account filter. HighSecuProdAccountEntrustQry recognises
            // ProdAccount "全部" and sends an empty ProdAccount instead.
            F361501_Info item = new F361501_Info();
            item.ProdAccount = "全部";
            item.ProdName = " ";
            // Index 0 puts the placeholder first, and selecting it makes the default query cover
            // every account.
            ProdAccountSource.Insert(0, item);
            ProdAccountCheckItem = item;
        }

        #endregion 初始化数据

        #region 查询

        /// <summary>
        /// 查询更多
        /// </summary>
        private void MoreAction()
        {
            // Validation is switched on before HasError is read. While HasError is true, no
            // request is sent.
            IsStartValidation = true;
            if (HasError)
            {
                return;
            }
            // The cursor and lists are left as they are, so this request continues after the last
            // received row and its rows are appended to the existing ones.
            HighSecuProdAccountEntrustQry();
        }

        /// <summary>
        /// 产品账户切换时的数据重新加载
        /// </summary>
        public void SecuProdAccountEntrustReLoad()
        {
            // With no selected account, the search key is cleared and nothing is queried, because
            // the request reads ProdAccountCheckItem.ProdAccount.
            if (ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            // Resetting the cursor and clearing the lists makes the reload start from the first
            // row for the newly selected account instead of appending to the previous account's
            // rows.
            tempPositionStr = "";
            F361590_InfoList.Clear();
            F361590_InfoShow.Clear();
            HighSecuProdAccountEntrustQry();
        }

        /// <summary>
        /// 产品证券委托查询
        /// </summary>
        private void HighSecuProdAccountEntrustQry()
        {
            // The loading flag stays on and the query button stays off until the callback or the
            // catch block turns them back.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // The incremented value is captured by the callback below. Any later call bumps the
            // field again, after which this request's response is discarded.
            int qryVersion = ++_qryVersion;
            // Dates are sent as integers in yyyyMMdd form, the reverse of the parse in InitData.
            int beginDate = int.Parse(BeginDate.ToString("yyyyMMdd"));

            int endDate = int.Parse(EndDate.ToString("yyyyMMdd"));
            // Selected item values are joined with commas. For example, values "1" and "2" give
            // "1,2", and a null or empty selection gives "".
            string exchangeType = ExchTypeSelected == null ? "" : string.Join(",", ExchTypeSelected.Select(s => s.Value).ToArray());
            string enPtassetType = EnPtassetTypeSourceSelected == null ? "" : string.Join(",", EnPtassetTypeSourceSelected.Select(s => s.Value).ToArray());
            string enPtassetTypeDetail = EnPtassetTypeDetailSourceSelected == null ? "" : string.Join(",", EnPtassetTypeDetailSourceSelected.Select(s => s.Value).ToArray());
            try
            {
                //查询对象
                F361590_Request qryReq = new F361590_Request
                {
                    MenuId = this._MenuId,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    StockCode = StockCodeText,
                    EnExchangeType = exchangeType,
                    EnPtassetType = enPtassetType,
                    EnPtassetTypeDetail = enPtassetTypeDetail,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                    PositionStr = tempPositionStr,
                    RequestNum = 50,
                };
                // Execute takes the request and a callback for its response. The placeholder
                // account has already been mapped to an empty ProdAccount, and RequestNum caps
                // each page at 50 rows.
                _Context.CmdManger.F361590_Command.Execute(qryReq, (wr) =>
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion != _qryVersion)
                    {
                        return;
                    }
                    if (!wr.IsError)
                    {
                        // An empty result adds no rows and keeps the cursor, so a further
                        // MoreAction sends the same PositionStr again.
                        if (wr.Result.Count > 0)
                        {
                            foreach (F361590_Info item in wr.Result)
                            {
                                F361590_InfoList.Add(item);
                            }
                            // The cursor becomes the PositionStr of the last appended row. For
                            // example, a page of 50 rows added after 50 existing ones leaves it at
                            // the 100th row's value.
                            tempPositionStr = F361590_InfoList.LastOrDefault()?.PositionStr;
                            // This assigns the same collection instance, not a copy, so later Add
                            // and Clear calls act on both properties at once.
                            F361590_InfoShow = F361590_InfoList;
                        }
                    }
                    else
                    {
                        // On error only the message is shown. Rows already loaded and the cursor
                        // stay as they were.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                    // Once the request has been sent, the loading flag and query button are restored here.
                    // They stay disabled until the command reports back, whether it succeeds or
                    // fails.
                    IsLoadedOfCode = false;
                    IsQueryButtonEnabled = true;
                });
            }
            catch (Exception ex)
            {
               // Reached when building the request or calling Execute throws. The message is shown
               // and logged, and the flags are restored here so the screen is not left in its
               // loading state.
               HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            }
        }

        /// <summary>
        /// 判断指定的账户或委托单元在列表中是否存在
        /// </summary>
        /// <param name="searchKey">待检索的关键字</param>
        /// <returns>是否存在</returns>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            // Compares searchKey with each ProdAccount using string equality and returns true on
            // the first match, false if none matches. The "全部" placeholder is in the list, so that
            // value also passes. A null key passes only if some ProdAccount is null.
            bool isExist = true;
            foreach (var item in this.ProdAccountSource)
            {
                if (item.ProdAccount == searchKey)
                {
                    return isExist;
                }
            }
            isExist = false;
            return isExist;
        }

        #endregion 查询

        #region 回调函数

        /// <summary>
        /// 导出
        /// </summary>
        private void ExportAction()
        {
            // Passes the displayed collection and a title to DataExport. Once any rows have
            // arrived, this is the same instance as F361590_InfoList, so every loaded page is
            // included.
            DataExport(F361590_InfoShow, "产品证券委托数据");
        }

        /// <summary>
        /// 高级回调函数
        /// </summary>
        private void HigherAction()
        {
            // Visibility and button text flip together, so the panel is visible while the text
            // reads "收起" and collapsed while it reads "高级".
            IsVisibility = (IsVisibility == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
            BtnTextShow = (BtnTextShow == "高级") ? "收起" : "高级";
            // Recomputed on every toggle: isEnabled is true only when the current operator's
            // branch equals the main branch number.
            if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
            {
                isEnabled = true;
            }
            else
            {
                isEnabled = false;
            }
        }

        /// <summary>
        /// 查询按钮回调函数
        /// </summary>
        private void QryAction()
        {
            // Same validation gate as MoreAction: nothing happens while HasError is true.
            IsStartValidation = true;
            if (HasError)
            {
                return;
            }
            // A new query always restarts paging. The cursor is emptied and the lists are cleared
            // before the key check, so the lists stay empty if the key is rejected.
            tempPositionStr = "";
            F361590_InfoList.Clear();
            F361590_InfoShow.Clear();
            // The request itself filters on ProdAccountCheckItem. SearchKey only has to equal some
            // ProdAccount in ProdAccountSource for the query to run.
            if (IsAccountOrUnitExist(SearchKey))
            {
                HighSecuProdAccountEntrustQry();
            }
            else
            {
                // Shown when SearchKey matches no ProdAccount. No request is made, and the loading
                // flag and query button are left unchanged.
                HsMessageBox.Show("产品编号不存在");
            }
        }
        #endregion 回调函数
    }
}
