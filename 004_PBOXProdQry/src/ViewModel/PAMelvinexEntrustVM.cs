/*
 * Drives a WPF screen that queries futures entrusts for one product account or for all of them,
 * fetching the results 50 rows at a time. The constructor sets up the query defaults and the
 * account list, but sends no request itself. Every query path (the plugin load, the query button,
 * the reload and the more action) ends in HighMelvinexProdAccountEntrustQry. That method sends an
 * F361658 request carrying the paging cursor tempPositionStr. Its callback appends the rows,
 * advances the cursor and clears the loading flags, and a version counter makes it ignore any
 * callback from a request that is no longer the latest.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Sdk.Response;
using PBOX.ProdQry.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.ProdQry.ViewModel
{
    public class PAMelvinexEntrustVM : IsLoadedOneTime
    {
        /// <summary>
        /// Copied into the MenuId of every F361658 request.
        /// </summary>
        private int _MenuId = 0;
        /// <summary>
        /// Paging cursor sent as PositionStr. Empty means start from the first row. After each
        /// non-empty page it holds the PositionStr of the last row received, and the query button
        /// and reload set it back to empty.
        /// </summary>
        private string tempPositionStr = "";
        /// <summary>
        /// Raised once for each request sent. A callback whose captured value differs from this
        /// field has been overtaken by a newer request.
        /// </summary>
        private int _qryVersion;
        /// <summary>
        /// InitData runs first so that the result collections exist. ProdAccountSet then selects
        /// the "全部" entry, so a query sent later defaults to all accounts.
        /// </summary>
        public PAMelvinexEntrustVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            _MenuId = MenuId;
            this.InitData(SysArg, Ptarg);
            this.ProdAccountSet(ProdAccount_Source);
        }

        #region 属性

        /// <summary>
        /// 高级按钮文本值
        /// </summary>
        public string BtnTextShow
        {
            get { return GetValue<string>(() => BtnTextShow); }
            set { SetValue(() => BtnTextShow, value); }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue<DateTime>(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue<DateTime>(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }
        /// <summary>
        /// 交易所
        /// </summary>
        public List<NameValue> ExchTypeSource
        {
            get { return GetValue<List<NameValue>>(() => ExchTypeSource); }
            set { SetValue(() => ExchTypeSource, value); }
        }

        /// <summary>
        /// 选择了的交易所
        /// </summary>
        public List<NameValue> ExchTypeSelected
        {
            get { return GetValue<List<NameValue>>(() => ExchTypeSelected); }
            set { SetValue(() => ExchTypeSelected, value); }
        }
        /// <summary>
        /// 期货代码
        /// </summary>
        public string MelvinexCodeText
        {
            get { return GetValue<string>(() => MelvinexCodeText); }
            set { SetValue(() => MelvinexCodeText, value); }
        }
        /// <summary>
        /// 产品启动验证
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue<bool>(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// 是否显示Expander
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue<Visibility>(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }
        /// <summary>
        /// stkOther数据来源
        /// </summary>
        public object stkTSource
        {
            get { return GetValue<object>(() => stkTSource); }
            set { SetValue(() => stkTSource, value); }
        }
        /// <summary>
        /// 产品账户数据源
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue<ObservableCollection<F361501_Info>>(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }

        /// <summary>
        /// 产品账户选中项
        /// </summary>
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue<F361501_Info>(() => ProdAccountCheckItem); }
            set { SetValue(() => ProdAccountCheckItem, value); }
        }
        #endregion

        /// <summary>
        /// 产品账户佣金 数据源设置
        /// </summary>
        /// <param name="Source">账户数据源</param>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // The ObservableCollection constructor copies the items, so inserting the extra entry
            // leaves the caller's collection unchanged.
            this.ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info F361501_InfoTemp = new F361501_Info();
            // The "全部" entry goes in at index 0 and becomes the default selection. When it is
            // selected, the query sends an empty ProdAccount instead of a real account number.
            F361501_InfoTemp.ProdAccount = "全部"; F361501_InfoTemp.ProdName = " ";
            this.ProdAccountSource.Insert(0, F361501_InfoTemp);
            this.ProdAccountCheckItem = F361501_InfoTemp;
        }

        /// <summary>
        /// 高级查询动作
        /// </summary>
        private void MoreAction()
        {
            // Nothing is sent while HasError is true. The lists and tempPositionStr are not
            // cleared here, so the rows returned are the next page of the current query, appended
            // below the ones already shown.
            this.IsStartValidation = true;
            if (this.HasError)
            {
                return;
            }
            this.HighMelvinexProdAccountEntrustQry();
            return;
        }

        /// <summary>
        /// 一些按钮是否可用
        /// </summary>
        public bool isEnabled
        {
            get { return GetValue<bool>(() => isEnabled); }
            set { SetValue(() => isEnabled, value); }
        }

        public bool IsLoadedOfCode
        {
            get { return GetValue<bool>(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }

        /// <summary>
        /// 查询按钮是否可用
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue<bool>(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }

        /// <summary>
        /// 是否有数据验证错误
        /// </summary>
        public bool HasError
        {
            get { return GetValue<bool>(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string SearchKey
        {
            get { return GetValue<string>(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 采单窗口第一个选中的行   
        /// </summary>
        public F361658_Info FirstSelected
        {
            get { return GetValue<F361658_Info>(() => FirstSelected); }
            set { SetValue(() => FirstSelected, value); }
        }

        /// <summary>
        /// 鼠标双击 单击命令
        /// </summary>
        public ICommand ClickCommand
        {
            // A new RelayCommand is built on each read. It exports whatever F361658_InfoShow holds
            // at the moment it runs.
            get { return new RelayCommand(() => { this.DataExport(F361658_InfoShow, "产品期货委托数据"); }); ; }
        }

        /// <summary>
        /// 高级按钮命令
        /// </summary>
        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Each run flips both the panel visibility and the button text. isEnabled is
                    // worked out again on every toggle: it is true only when the operator's branch
                    // equals the main branch number.
                    this.IsVisibility = this.IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                    this.BtnTextShow = this.BtnTextShow == "高级" ? "收起" : "高级";
                    if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
                    {
                        this.isEnabled = true;
                        return;
                    }
                    this.isEnabled = false;
                });
            }
        }

        /// <summary>
        /// 高级按钮事件（动态更改文本）
        /// </summary>
        private void btnExAction()
        {
            // Only the exact text "收起" collapses the panel. Any other value, null included,
            // expands it and sets the text to "收起".
            if (this.BtnTextShow == "收起")
            {
                this.BtnTextShow = "高级";
                this.IsVisibility = Visibility.Collapsed;
                return;
            }
            else
            {
                this.BtnTextShow = "收起";
                this.IsVisibility = Visibility.Visible;
                return;
            }
        }

        /// <summary>
        /// 高级可见性按钮命令
        /// </summary>
        public ICommand MoreCommand
        {
            get { return new RelayCommand(this.MoreAction); }
        }

        /// <summary>
        /// 产品期货委托与查询结果
        /// </summary>
        public ObservableCollection<F361658_Info> F361658_InfoList
        {
            get { return GetValue<ObservableCollection<F361658_Info>>(() => F361658_InfoList); }
            set { SetValue(() => F361658_InfoList, value); }
        }

        /// <summary>
        /// 产品期货委托显示
        /// </summary>
        public ObservableCollection<F361658_Info> F361658_InfoShow
        {
            get { return GetValue<ObservableCollection<F361658_Info>>(() => F361658_InfoShow); }
            set { SetValue(() => F361658_InfoShow, value); }
        }

        /// <summary>
        /// 查询按钮命令
        /// </summary>
        public ICommand QryCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Validation runs before any state is touched, so a failed check leaves the
                    // current results and cursor as they were.
                    this.IsStartValidation = true;
                    if (this.HasError)
                    {
                        return;
                    }
                    // The cursor and both lists are reset before the account check, so even an
                    // unknown key empties the grid.
                    tempPositionStr = "";
                    F361658_InfoList.Clear();
                    F361658_InfoShow.Clear();
                    // The check compares SearchKey with the ProdAccount values in
                    // ProdAccountSource, but the request itself is built from
                    // ProdAccountCheckItem.
                    if (!IsAccountOrUnitExist(SearchKey))
                    {
                        HsMessageBox.Show("产品编号不存在");
                    }
                    else
                    {
                        HighMelvinexProdAccountEntrustQry();
                    }
                });
            }
        }

        /// <summary>
        /// 数据插件加载动作
        /// </summary>
        public override void PluginLoadedAction()
        {
            // The exchange choices are filled before the first query. That query runs with the
            // defaults, all accounts and an empty cursor, so it returns the first page.
            ToolFunction toolFunction = new ToolFunction();
            this.ExchTypeSource = toolFunction.MelvinexExchType();
            HighMelvinexProdAccountEntrustQry();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            MelvinexCodeText = "";
            // SysArg.InitDate must be an eight-digit integer in yyyyMMdd form. Any other value
            // makes ParseExact throw a FormatException from inside the constructor.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", CultureInfo.CurrentCulture);
            // The end date comes from Ptarg.InitDate, not from SysArg, and it must follow the same
            // eight-digit format.
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", CultureInfo.CurrentCulture);
            ExchTypeSource = new List<NameValue>();
            ExchTypeSelected = new List<NameValue>();
            F361658_InfoList = new ObservableCollection<F361658_Info>();
            F361658_InfoShow = new ObservableCollection<F361658_Info>();
        }

        /// <summary>
        /// 重新查询
        /// </summary>
        public void MelvinexProdAccountEntrustReLoad()
        {
            // With no selection, SearchKey is cleared and no request is sent. Otherwise the query
            // starts again from the first page with empty lists.
            if (this.ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            tempPositionStr = "";
            F361658_InfoList.Clear();
            F361658_InfoShow.Clear();
            HighMelvinexProdAccountEntrustQry();
        }

        /// <summary>
        /// 查询期货产品委托
        /// </summary>
        private void HighMelvinexProdAccountEntrustQry()
        {
            // With no account selected, no query is sent.
            if (this.ProdAccountCheckItem == null)
            {
                return;
            }
            // These flags show the loading state and block the query button. They are set back
            // in the result callback, or when sending the request fails.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // The counter is raised before it is captured, so each request gets its own number for
            // the callback to compare.
            int qryVersion = ++_qryVersion;
            // The dates go back into yyyyMMdd integers, the same form that InitData parsed them
            // from.
            int BeginDateT = int.Parse(BeginDate.ToString("yyyyMMdd"));
            int EndDateT = int.Parse(EndDate.ToString("yyyyMMdd"));
            // The Value fields of the selected exchanges are joined with commas. For example,
            // selections with values "A" and "B" give "A,B", while a null list or an empty one
            // gives "".
            string SelectExch = ExchTypeSelected == null ? "" : String.Join(",", ExchTypeSelected.Select(s => s.Value).ToArray());
            try
            {
                // RequestNum 50 is the page size. PositionStr tells the service where the previous
                // page ended, so a request with a non-empty cursor continues the earlier result
                // instead of repeating it.
                _Context.CmdManger.F361658_Command.Execute(
                    new F361658_Request()
                    {
                        MenuId = _MenuId,
                        ProdAccount = this.ProdAccountCheckItem.ProdAccount == "全部" ? "" : this.ProdAccountCheckItem.ProdAccount,
                        BeginDate = BeginDateT,
                        EndDate = EndDateT,
                        MelvinexCode = MelvinexCodeText,
                        EnFinaExchType = SelectExch,
                        PositionStr = tempPositionStr,
                        RequestNum = 50
                    },
                    (IWorkResult<ObservableCollection<F361658_Info>> wr) =>
                    {
                        // Only the most recently issued request may change the lists or flags.
                        if (qryVersion != _qryVersion)
                        {
                            return;
                        }
                        if (!wr.IsError)
                        {
                            // An empty page leaves the lists and the cursor as they were, so a
                            // repeated more action keeps sending the same cursor.
                            if (wr.Result.Count > 0)
                            {
                                foreach (var item in wr.Result)
                                {
                                    F361658_InfoList.Add(item);
                                }
                                // The collection holds at least one row here, so the cursor takes
                                // the last row's PositionStr. That value may itself be null.
                                tempPositionStr = F361658_InfoList.LastOrDefault()?.PositionStr;
                                // After this line both properties refer to the same collection
                                // instance. Later Clear calls on either one empty the rows for
                                // both.
                                F361658_InfoShow = F361658_InfoList;
                            }
                        }
                        else
                        {
                            // On error only the message is shown. Rows from earlier pages stay in
                            // place and the cursor does not move.
                            HsMessageBox.Show(wr.CustErrorMessage);
                        }
                        // The flags are reset on both the success path and the error path, but
                        // only for the latest request. A stale callback leaves them for the newer
                        // request to reset.
                        IsLoadedOfCode = false;
                        IsQueryButtonEnabled = true;
                    });
            }
            catch (Exception ex)
            {
                // This path covers an exception thrown while the request is being sent. It resets
                // the flags so that the loading state and the disabled query button do not stick.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            }
        }

        /// <summary>
        /// 账户或者产品编号是否存在
        /// </summary>
        /// <param name="searchKey"></param>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            // This is a linear scan that uses string ==, so the match is exact and case-sensitive.
            // Because "全部" is itself an entry in ProdAccountSource, a SearchKey of "全部" also
            // counts as found.
            bool result = true;
            for (int i = 0; i < ProdAccountSource.Count; i++)
            {
                if (ProdAccountSource[i].ProdAccount == searchKey)
                {
                    return result;
                }
            }
            result = false;
            return result;
        }
    }
}
