/*
 * Drives a WPF screen that queries product option records page by page through the F361709
 * command. The constructor stores the menu id, parses the default dates and builds the product
 * list with a leading "全部" row. PluginLoadedAction then fills the exchange types and sends the
 * first query. QryCommand starts a new search, and MoreCommand appends the next 50 rows starting
 * from the position string of the last row received. A version counter lets only the newest
 * request change the lists and the busy flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Documents;
using System.Windows.Input;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Services;
using System.Windows;
using System.Runtime.CompilerServices;
namespace PBOX.ProdQry.ViewModel
{
    public class PAOptRealTimeVM : IsLoadedOneTime
    {
        /*
         * MenuId 应用程序菜单ID
         * IsHisQry  是否历史数据查询
         * SysArg      系统基础服务信息
         * Ptarg       特定交易日服务信息
         */
        private int _MenuId;
        /// <summary>
        /// If either InitDate does not print as eight yyyyMMdd digits, ParseExact in InitData
        /// throws and the view model is never built.
        /// </summary>
        public PAOptRealTimeVM(int MenuId,F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            this._MenuId = MenuId;
            InitData(SysArg,Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }
        /// <summary>
        /// 是否历史数据查询
        /// </summary>
        public bool IsHisQry
        {
            get { return GetValue(() => IsHisQry); }
            set { SetValue(() => IsHisQry, value); }
        }

        /// <summary>
        /// Set only by btnCommand: true when the current operator's branch equals the main branch,
        /// false otherwise.
        /// </summary>
        public bool isEnabled
        {
            get { return GetValue(() => isEnabled); }
            set { SetValue(() => isEnabled, value); }
        }

        /// <summary>
        /// 查询中标记
        /// </summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }

        /// <summary>
        /// 查询按钮是否可用
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }
        /// <summary>
        /// MoreAction and All read this after raising IsStartValidation; while it is true, neither
        /// sends a query.
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        /// <summary>
        /// 验证标识
        /// 即使已经点击“查询”按钮，用户通过TextBox等控件改动了合法性错误，如果变为合法，错误显示依然会消除。
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// All queries only when this exactly equals a ProdAccount in ProdAccountSource.
        /// OptProdAccountRealTimeReLoad empties it when no product is selected.
        /// </summary>
        public String SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 查询结果集中的首条选中记录
        /// </summary>
        public F361709_Info FirstSelected
        {
            get { return GetValue(() => FirstSelected); }
            set { SetValue(() => FirstSelected, value); }
        }
        /// <summary>
        /// 查询起始日期
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }
        /// <summary>
        ///查询截止日期
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }
        /// <summary>
        /// 交易所类型组件数据源
        /// </summary>
        public List<NameValue> ExchTypeSource
        {
            get { return GetValue(() => ExchTypeSource); }
            set { SetValue(() => ExchTypeSource, value); }
        }
        public List<NameValue> ExchTypeSelected
        {
            get { return GetValue(() => ExchTypeSelected); }
            set { SetValue(() => ExchTypeSelected, value); }
        }
        /// <summary>
        /// 合约编号搜索框
        /// </summary>
        public String OptionCodeText
        {
            get { return GetValue(() =>OptionCodeText); }
            set { SetValue(() =>OptionCodeText, value); }
        }
        /// <summary>
        /// Kept in step with BtnTextShow: Collapsed goes with "高级" and Visible with "收起". InitData
        /// sets the starting pair.
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // Building a new collection from Source means the inserted row below does not appear
            // in the caller's collection.
            this.ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info f361501 = new F361501_Info()
            {
                ProdAccount = "全部",
                ProdName=" "
            };
            // The "全部" row sits at index 0 and is selected by default.
            // HighOptProdAccountRealTimeQry sends an empty ProdAccount when this row is selected.
            this.ProdAccountSource.Insert(0, f361501);
            ProdAccountCheckItem = f361501;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoreAction()
        {
            // Unlike All, this leaves tempPositionStr and the lists alone, so the request
            // continues from the saved position and its rows are appended.
            IsStartValidation = true;
            if (HasError) // 校验出错
            {
                return;
            }
            HighOptProdAccountRealTimeQry();
        }
        public String BtnTextShow
        {
            get { return GetValue(() => BtnTextShow); }
            set { SetValue(() => BtnTextShow, value); }
        }
        public ICommand ClickCommand
        {
            // A new command is built on each get. It exports whatever F361709_InfoShow holds at
            // that moment.
            get { return new RelayCommand(() => DataExport(F361709_InfoShow, "产品期权成交数据")); }
        }

        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Both values flip on every click, so they stay paired as long as they start
                    // paired.
                    this.IsVisibility = this.IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                    this.BtnTextShow = this.BtnTextShow == "高级" ? "收起" : "高级";

                    if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
                    {
                        this.isEnabled = true;
                    }
                    else
                    {
                        this.isEnabled = false;
                    }
                });
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExAction()
        {
            if (this.BtnTextShow == "收起")
            {
                this.BtnTextShow = "高级";
                this.IsVisibility = Visibility.Collapsed;
                return;
            }
            this.BtnTextShow = "收起";
            this.IsVisibility = Visibility.Visible;
        }

        public ICommand MoreCommand
        {
            get { return new RelayCommand(MoreAction); }
        }
        /// <summary>
        /// 当天数据列表
        /// </summary>
        public ObservableCollection<F361709_Info> F361709_InfoList
        {
            get { return GetValue(() => F361709_InfoList); }
            set { SetValue(() => F361709_InfoList, value); }
        }
        public ObservableCollection<F361709_Info> F361709_InfoShow
        {
            get { return GetValue(() => F361709_InfoShow); }
            set { SetValue(() => F361709_InfoShow, value); }
        }
        /// <summary>
        /// 产品下拉框
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue(() => ProdAccountCheckItem); }
            set { SetValue(() => ProdAccountCheckItem, value); }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PluginLoadedAction()
        {
            //ComboBox并不存在自动布局，所以要等界面自动布局完成之后才能把数据加载到ComboBox
            ToolFunction tool =new ToolFunction();
            // Only the source list is replaced here; ExchTypeSelected keeps its current items.
            this.ExchTypeSource = tool.OptionExchType();
            // The first query runs with the default "全部" product and an empty position string, so
            // it fetches the first page.
            HighOptProdAccountRealTimeQry();


        }

        //初始化数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            this.OptionCodeText = "";
            this.BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            this.EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            this.ExchTypeSource = new List<NameValue>();
            this.ExchTypeSelected = new List<NameValue>();
            // The two collections start as separate instances. The first non-empty result makes
            // F361709_InfoShow point at F361709_InfoList.
            this.F361709_InfoList = new ObservableCollection<F361709_Info>();
            this.F361709_InfoShow = new ObservableCollection<F361709_Info>();
        }
        
        public ICommand QryCommand
        {
            get { return new RelayCommand(All); }
        }
        /// <summary>
        /// Paging position for F361709. An empty value requests the first page, and each non-empty
        /// page replaces it with the PositionStr of its last row.
        /// </summary>
        private string tempPositionStr = "";
        /// <summary>
        /// Raised once per request. A callback compares it with the value captured when its request
        /// was sent.
        /// </summary>
        private int _qryVersion;
        /// <summary>
        /// 当产品下拉框的数据集，被再次改动时触发的方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OptProdAccountRealTimeReLoad()
        {
            // With no product selected there is nothing to request, so only the search key is
            // cleared.
            if (this.ProdAccountCheckItem == null)
            {
                this.SearchKey = "";
                return;
            }

            // Resetting the position before clearing the rows makes the reload start from the
            // first page.
            tempPositionStr = "";
            F361709_InfoList.Clear();
            this.F361709_InfoShow.Clear();
            HighOptProdAccountRealTimeQry();
        }
        /// <summary>
        /// 高级查询，请求F361709_Info的数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HighOptProdAccountRealTimeQry()
        {
           
            // Both flags are set back inside the callback of the latest request, on success or
            // error, or in the catch below when the request cannot be built or sent.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // The counter is incremented before it is captured, so this request's number is always
            // the newest one.
            int qryVersion = ++_qryVersion;

            // Each date is sent as its yyyyMMdd digits read as an integer.
            Int32 ibeginDate = Int32.Parse(BeginDate.ToString("yyyyMMdd"));
            Int32 iendDate = Int32.Parse(EndDate.ToString("yyyyMMdd"));
            // Selected values are joined with commas: for example, values "1" and "2" give "1,2",
            // and a null selection gives "".
            String exchType = ExchTypeSelected == null ? "" : string.Join(",", ExchTypeSelected.Select(s => s.Value).ToArray());
            // If ProdAccountCheckItem is null, the object initializer throws a
            // NullReferenceException, which the catch below handles.
            try
            {
                //产品期权实时查询F361709
                _Context.CmdManger.F361709_Command.Execute(new F361709_Request()
                {
                    MenuId = _MenuId,
                    ProdAccount = this.ProdAccountCheckItem.ProdAccount=="全部"? "": this.ProdAccountCheckItem.ProdAccount,
                    BeginDate = ibeginDate,
                    EndDate = iendDate,
                    OptionCode = this.OptionCodeText,
                    EnExchangeType = exchType,
                    PositionStr=tempPositionStr,
                    RequestNum=50
                },
                    (wr) =>
                    {
                        // Only the most recently issued request may change the lists or flags.
                        if (qryVersion != _qryVersion)
                        {
                            // A superseded callback returns without touching the lists or the
                            // flags. The newer request resets the flags.
                            return;
                        }
                        if (!wr.IsError)
                        {
                            // An empty page leaves both the list and tempPositionStr unchanged, so
                            // a later MoreCommand resends the same position.
                            if (wr.Result.Count > 0)
                            {
                                foreach (var queryInfo in wr.Result)
                                {
                                    this.F361709_InfoList.Add(queryInfo);
                                }
                                // The list was just appended to, so its last row is the newest one
                                // received and its PositionStr becomes the next starting point.
                                tempPositionStr = F361709_InfoList.LastOrDefault()?.PositionStr;

                                // From here on both properties refer to one collection, so
                                // clearing either one empties both.
                                this.F361709_InfoShow = this.F361709_InfoList;
                            }
                        }
                        else
                        {
                            // On error the rows and the position already loaded are kept, and the
                            // message from the response is shown.
                            HsMessageBox.Show(wr.CustErrorMessage);
                        }

                        IsLoadedOfCode = false;
                        IsQueryButtonEnabled = true;
                    });
            }
            catch (Exception ex)
            {
                // The version was already incremented, so the callback of any earlier pending
                // request is ignored and these flags are not reset by anyone else.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }
        /// <summary>
        /// 判断用户填写的帐号或机构代码是否存在
        /// </summary>
        /// <param name="searchKey">帐户或机构代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAccountOrUnitExist(String searchKey)
        {
            // Linear scan with exact string comparison that returns at the first match. The
            // inserted "全部" row is also in the list, so "全部" passes.
            bool Exist = true;
            foreach (F361501_Info item in ProdAccountSource)
            {
                if (item.ProdAccount == searchKey)
                {
                    return Exist;
                }
            }
            Exist = false;
            return Exist;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void All()
        {

            IsStartValidation = true;
            if (HasError) // 校验出错
            {
                return;
            }

            // The position and rows are cleared before the existence check, so an unknown product
            // leaves the grid empty.
            this.tempPositionStr = "";
            F361709_InfoList.Clear();
            this.F361709_InfoShow.Clear();

            // A query is sent only for a key found in the product list; otherwise only the message
            // is shown.
            if (IsAccountOrUnitExist(SearchKey))
            {
                HighOptProdAccountRealTimeQry();
            }
            else
            {
                HsMessageBox.Show("产品编号不存在");
            }
        }
    }
}
