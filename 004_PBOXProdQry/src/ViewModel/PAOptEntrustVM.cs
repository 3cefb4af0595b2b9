/*
 * Holds the filters for a product options-entrust query (date range, exchange types, option code
 * and product account) and runs paged F361708 requests, appending each page's rows to a result
 * list. The constructor fills the default filters and the account list, and PluginLoadedAction
 * loads the exchange types and runs the first query. QryAction and OptProdAccountEntrustReLoad
 * reset the paging cursor and both lists before querying. MoreCommand queries without a reset, so
 * it asks for the page after the last loaded row. A version counter lets only the newest request's
 * callback change the lists, cursor and busy flags.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Services;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
namespace PBOX.ProdQry.ViewModel
{
    public class PAOptEntrustVM : IsLoadedOneTime
    {     
        int _MenuId = 0;
        /// <summary>
        /// Paging cursor sent as PositionStr. After each non-empty page it takes the PositionStr of
        /// the last loaded row. QryAction and OptProdAccountEntrustReLoad set it back to empty
        /// before a fresh query.
        /// </summary>
        string tempPositionStr = "";
        /// <summary>
        /// Incremented once per request. The callback compares it with the value it captured, so it
        /// can tell whether a newer request was issued after it.
        /// </summary>
        private int _qryVersion;
        public PAOptEntrustVM(int MenuId,
            F110002_Info SysArg,
            F360041_Info Ptarg,
            ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            // InitData must run before any query, because it creates the two result collections
            // that the query paths Clear and append to.
            _MenuId = MenuId;
            InitData(SysArg,Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }
        public string BtnTextShow
        {
            get { return GetValue(() => BtnTextShow); }
            set { SetValue(() => BtnTextShow, value); }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }

        //交易所类型源
        public List<NameValue> ExchTypeSource
        {
            get { return GetValue(() => ExchTypeSource); }
            set { SetValue(() => ExchTypeSource, value); }
        }
        //交易所类型
        public List<NameValue> ExchTypeSelected
        {
            get { return GetValue(() => ExchTypeSelected); }
            set { SetValue(() => ExchTypeSelected, value); }
        }

        //期权合约代码搜索关键词
        public string OptionCodeText
        {
            get { return GetValue(() => OptionCodeText); }
            set { SetValue(() => OptionCodeText, value); }
        }
        /// <summary>
        /// Error提示框
        /// </summary> 
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        /// <summary>
        /// 是否显示高级查询
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }
        public Object stkTSource
        {
            get { return GetValue(() => stkTSource); }
            set { SetValue(() => stkTSource, value); }
        }        
        #region 产品账号
        /// <summary>
        /// 产品源
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }
        /// <summary>
        /// 选中产品
        /// </summary>
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue(() => ProdAccountCheckItem); }
            set { SetValue(() => ProdAccountCheckItem, value); }
        }
        /// <summary>
        /// 外部设置单位
        /// </summary>
        /// <param name="Source"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // Copies Source into a new collection, so inserting the leading entry below leaves the
            // caller's collection unchanged.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info F361501_InfoItem=new F361501_Info();
            F361501_InfoItem.ProdAccount = "全部";
            F361501_InfoItem.ProdName =  " ";
            ProdAccountSource.Insert(0, F361501_InfoItem);
            ProdAccountCheckItem = F361501_InfoItem;
        }
        #endregion
        /// <summary>
        /// Fetches the next page: the lists and tempPositionStr are not cleared, so new rows are
        /// appended after the loaded ones.
        /// </summary>
        private void MoreAction()
        {
            IsStartValidation = true;
            // Once validation is switched on, a true HasError stops the query before any request
            // is built.
            if (HasError)
            {
                return;
            }
            HighOptProdAccountEntrustQry();
        }
        /// <summary>
        /// 查询按钮是否使能
        /// </summary>
        public bool isEnabled 
        {
            get { return GetValue(() => isEnabled); }
            set { SetValue(() => isEnabled, value); }
        }

        /// <summary>
        /// 是否正在查询
        /// </summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }
        /// <summary>
        /// 查询按钮是否使能
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }


        /// <summary>
        /// 是否显示Error
        /// </summary>
        public bool HasError 
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }
        #region 产品交易账户搜索
        /// <summary>
        /// 产品交易账户搜索关键词
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }
        #endregion
        /// <summary>
        /// 查询定位字段
        /// </summary>
        public F361708_Info FirstSelected
        {
            get { return GetValue(() => FirstSelected); }
            set { SetValue(() => FirstSelected, value); }
        }
        public ICommand ClickCommand
        {
            get { return new RelayCommand(() => ExportData()); }
        }
        private void ExportData()
        {
            // Exports whatever F361708_InfoShow currently holds, which is every page loaded so
            // far.
            DataExport(F361708_InfoShow, "产品期权委托数据");
        }
        public ICommand btnCommand
        {
            get { return new RelayCommand(() => btnToggleAction()); }
        }
        private void btnToggleAction()
        {
            // Flips the panel and the button text together. Both start in matching states from
            // InitData (Collapsed and "高级"), so they stay in step.
            IsVisibility = IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
            BtnTextShow = BtnTextShow == "高级" ? "收起" : "高级";
            // Recomputed on every toggle: isEnabled is true only when the operator's branch equals
            // the main branch number.
            if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
            {
                isEnabled = true;
            }
            else
            {
                isEnabled = false;
            }
        }
        private void btnExAction()
        {
            // Sets the panel from the button text instead of flipping each one separately.
            if (BtnTextShow == "收起")
            {
                BtnTextShow = "高级";
                IsVisibility = Visibility.Collapsed;
            }else
            {
                BtnTextShow = "收起";
                IsVisibility =  Visibility.Visible;
            }
        }

        public ICommand MoreCommand
        {
            get { return new RelayCommand(MoreAction); }
        }
        /// <summary>
        /// 期权委托数据滚动加载缓存
        /// </summary>
        public ObservableCollection<F361708_Info> F361708_InfoList
        {
            get { return GetValue(() => F361708_InfoList); }
            set { SetValue(() => F361708_InfoList, value); }
        }
        /// <summary>
        /// 期权委托数据滚动加载缓存内显示源
        /// </summary>
        public ObservableCollection<F361708_Info> F361708_InfoShow
        {
            get { return GetValue(() => F361708_InfoShow); }
            set { SetValue(() => F361708_InfoShow, value); }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        public ICommand QryCommand
        {
            get { return new RelayCommand(() => QryAction()); }
        }
        private void QryAction()
        {
            IsStartValidation = true;
            if (HasError)
            {
                return;
            }
            // The cursor and lists are reset before the account check, so a failed check still
            // leaves the grid empty.
            tempPositionStr = "";
            F361708_InfoList.Clear();
            F361708_InfoShow.Clear();
            // SearchKey must exactly match the ProdAccount of some entry, and the "全部" entry
            // counts too. The request itself uses ProdAccountCheckItem, not SearchKey.
            if (IsAccountOrUnitExist(this.SearchKey))
            {
                HighOptProdAccountEntrustQry();
            }
            else
            {
                HsMessageBox.Show("产品编号不存在");
            }
        }
        public override void PluginLoadedAction()
        {
            ToolFunction toolFunction = new ToolFunction();
            // Replaces the empty placeholder list that InitData created.
            ExchTypeSource = toolFunction.OptionExchType();
            HighOptProdAccountEntrustQry();
        }
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            F361708_InfoList = new ObservableCollection<F361708_Info>();
            F361708_InfoShow = new ObservableCollection<F361708_Info>();
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            OptionCodeText = "";
            // InitDate must print as eight digits in year-month-day form, otherwise ParseExact
            // throws a FormatException. The start date comes from SysArg and the end date from
            // Ptarg.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", CultureInfo.CurrentCulture);
            ExchTypeSource= new List<NameValue>();
            ExchTypeSelected= new List<NameValue>();
        }

        /// <summary>
        /// 期权产品委托查询事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OptProdAccountEntrustReLoad()
        {
            // With no selected account, SearchKey is cleared, no request is sent and the loaded
            // lists are kept.
            if (ProdAccountCheckItem == null)
            {
                this.SearchKey = "";
                return;
            }

            tempPositionStr = "";
            F361708_InfoList.Clear();
            F361708_InfoShow.Clear();

            HighOptProdAccountEntrustQry();
        }
        private void HighOptProdAccountEntrustQry()
        {
            //加载进度条浮层
            IsLoadedOfCode = true;
            // These flags are restored inside the callback of the latest request, after its
            // response arrives, whether it is an error or not, or in the catch block if building
            // or sending throws.
            IsQueryButtonEnabled = false;
            // Captured by the callback below so that a stale response can be recognised and
            // ignored.
            int qryVersion = ++_qryVersion;
            // Turns the dates back into integers of the same eight-digit form used by InitData.
            int beginDate = int.Parse(BeginDate.ToString("yyyyMMdd"));
            int endDate = int.Parse(EndDate.ToString("yyyyMMdd"));
            // Joins the selected values with commas; for example, values "1" and "2" give "1,2".
            // An empty or null selection gives "".
            string strExchTypeStr = ExchTypeSelected == null ? "" :string.Join(",", ExchTypeSelected.Select(s => s.Value).ToArray());
            try
            {
                // If ProdAccountCheckItem is null, the initializer throws inside this try, so the
                // catch restores the flags.
                _Context.CmdManger.F361708_Command.Execute(new F361708_Request()
                {
                    MenuId = _MenuId,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    OptionCode = OptionCodeText,
                    EnExchangeType = strExchTypeStr,
                    PositionStr = tempPositionStr,
                    RequestNum = 50
                }, wr =>
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion != _qryVersion)
                    {
                        // A stale response returns without touching the flags, because the newer
                        // request that is still running will reset them itself.
                        return;
                    }
                    if (!wr.IsError)
                    {
                        // An empty page leaves the lists and the cursor as they were, so another
                        // MoreCommand sends the same cursor again.
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361708_InfoList.Add(item);
                            }
                            // The last row's PositionStr becomes the cursor for the next
                            // MoreCommand request.
                            tempPositionStr = F361708_InfoList.LastOrDefault()?.PositionStr;
                            // From this point both properties refer to one collection, so clearing
                            // either one empties the other.
                            F361708_InfoShow = F361708_InfoList;
                        }
                    }
                    else
                    {
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                    // Runs after both success and error, so the overlay is hidden and the query
                    // button is enabled again either way.
                    IsLoadedOfCode = false;
                    IsQueryButtonEnabled = true;
                });
            }
            catch (Exception ex)
            {
                // Handles exceptions thrown while the request is built or Execute is called, and
                // restores the same flags the callback would have reset.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 判断产品账户是否存在
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsAccountOrUnitExist(string searchKey)
        {
            bool isExist = true;
            // Linear scan with exact, case-sensitive string equality, returning on the first
            // match. After ProdAccountSet the source always holds at least the "全部" entry.
            foreach (var Item in ProdAccountSource)
            {
                if (Item.ProdAccount == searchKey)
                {
                    return isExist;
                }
            }
            isExist = false;

            return isExist;
        }
    }
}
