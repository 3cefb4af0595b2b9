/*
 * Backs a screen that queries option holdings per product account in pages of 50 rows and can
 * export the rows on display. The constructor sets the default filters and builds a
 * product-account list whose first entry is "全部". Once the plugin has loaded, it fetches the
 * exchange types and requests the first page. QryCommand and MelvinexProdAccountRealReLoad clear
 * the paging cursor and both result lists before querying, while MoreCommand keeps them so the
 * next page is appended. Each request is stamped with a version number, and only the newest
 * request's callback may change the rows, the cursor and the busy flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Services;
namespace PBOX.ProdQry.ViewModel
{
    /// <summary>
    /// Every bindable property reads and writes through the base class's GetValue/SetValue store,
    /// so a change to any of them notifies the view.
    /// </summary>
    public class PAOptHoldRealVM : IsLoadedOneTime
    {
        #region
        /// <summary>
        /// The menu id must be stored before any query runs, because HighMelvinexProdAccountRealQry
        /// copies _MenuId into each request. The first query does not start here;
        /// PluginLoadedAction starts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PAOptHoldRealVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            _MenuId = MenuId;
            InitData(SysArg, Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }

        public bool isEnabled { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => isEnabled); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => isEnabled, value); } }

        public bool IsLoadedOfCode { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => IsLoadedOfCode); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => IsLoadedOfCode, value); } }

        public bool IsQueryButtonEnabled { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => IsQueryButtonEnabled); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => IsQueryButtonEnabled, value); } }
        //验证状态
        public bool HasError { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => HasError); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => HasError, value); } }
        //验证执行
        public bool IsStartValidation { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => IsStartValidation); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => IsStartValidation, value); } }

        public string SearchKey { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => SearchKey); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => SearchKey, value); } }

        public F361707_Info FirstSelected { [MethodImpl(MethodImplOptions.NoInlining)]get { 
            return GetValue(() => FirstSelected); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => FirstSelected, value); } }

        public DateTime BeginDate { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => BeginDate); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => BeginDate, value); } }

        public DateTime EndDate { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => EndDate); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => EndDate, value); } }

        public List<NameValue> ExchTypeSource { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => ExchTypeSource); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => ExchTypeSource, value); } }

        public List<NameValue> ExchTypeSelected { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => ExchTypeSelected); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => ExchTypeSelected, value); } }

        public string OptionCodeText { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => OptionCodeText); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => OptionCodeText, value); } }

        public string BtnTextShow { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => BtnTextShow); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => BtnTextShow, value); } }

        public Visibility IsVisibility { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => IsVisibility); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => IsVisibility, value); } }

        public ICommand ClickCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each read of the getter builds a new RelayCommand. The export gets
                // F361707_InfoShow, which after a successful page is the same collection as
                // F361707_InfoList.
                return new RelayCommand(() =>
                {
                    DataExport(F361707_InfoShow,"产品期权持仓数据");
                });
            }
        }

        public ICommand btnCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(() =>
                {
                    // The panel visibility and the button caption flip together, so "高级" goes with
                    // the collapsed state and "收起" with the visible one.
                    IsVisibility = IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                    BtnTextShow = BtnTextShow == "高级" ? "收起" : "高级";
                    // isEnabled becomes true only when the current operator's branch equals the
                    // main branch number. It is re-evaluated on every toggle, in either direction.
                    if ((HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo))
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
        /// 筛选时限定范围
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExAction()
        {
            if (BtnTextShow == "收起")
            {
                BtnTextShow = "高级";
                IsVisibility = Visibility.Collapsed;
            }
            else
            {
                BtnTextShow = "收起";
                IsVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 更多
        /// </summary>
        public ICommand MoreCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(MoreAction);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoreAction()
        {
            // IsStartValidation is raised before HasError is read, so validation is triggered
            // first. This query does not clear the lists or tempPositionStr, so the next page
            // continues from the last row's cursor and is appended.
            IsStartValidation = true;
            if (HasError)
                return;
            HighMelvinexProdAccountRealQry();
        }
        #endregion

        #region

        public ObservableCollection<F361707_Info> F361707_InfoList { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => F361707_InfoList); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => F361707_InfoList, value); } }
        public ObservableCollection<F361707_Info> F361707_InfoShow { [MethodImpl(MethodImplOptions.NoInlining)]get { return GetValue(() => F361707_InfoShow); } [MethodImpl(MethodImplOptions.NoInlining)]set { SetValue(() => F361707_InfoShow, value); } }
     
        #endregion


        #region
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // The items are copied into a new collection, so inserting the "全部" entry does not
            // change the caller's collection.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info info = new F361501_Info();
            info.ProdAccount = "全部";
            info.ProdName = " ";
            // The "全部" entry sits at index 0 and starts as the selection, so the first query sends
            // an empty ProdAccount to cover every account.
            ProdAccountSource.Insert(0, info);
            ProdAccountCheckItem = info;
        }

        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetValue(() => ProdAccountSource); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(() => ProdAccountSource, value); }
        }

        public F361501_Info ProdAccountCheckItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetValue(() => ProdAccountCheckItem); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(() => ProdAccountCheckItem, value); }
        }
        #endregion

        #region
        //数据加载完成
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PluginLoadedAction()
        {
            ToolFunction toolFunction = new ToolFunction();
            // Exchange types are loaded before the first query, but ExchTypeSelected stays the
            // empty list set in InitData, so the first request sends an empty EnExchangeType.
            ExchTypeSource = toolFunction.OptionExchType();
            HighMelvinexProdAccountRealQry();
        }
        #endregion

        #region
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            OptionCodeText = "";
            // ParseExact needs InitDate's text to be exactly eight digits in yyyyMMdd form, or it
            // throws FormatException. BeginDate comes from SysArg and EndDate from Ptarg.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            ExchTypeSource = new List<NameValue>();
            ExchTypeSelected = new List<NameValue>();
            // Both lists start empty and non-null, so the Clear and Add calls in the query paths
            // work before any data arrives.
            F361707_InfoList = new ObservableCollection<F361707_Info>();
            F361707_InfoShow = new ObservableCollection<F361707_Info>();
        }
        #endregion


        #region 高级查询
        public ICommand QryCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(() =>
                {
                    IsStartValidation = true;
                    if (HasError)
                        return;
                    // An empty cursor makes the next request start from the first row again, which
                    // is why it is reset together with both lists.
                    tempPositionStr = "";
                    F361707_InfoList.Clear();
                    F361707_InfoShow.Clear();
                    // The check compares SearchKey with each ProdAccount in ProdAccountSource,
                    // including "全部". The request itself still uses ProdAccountCheckItem, not
                    // SearchKey.
                    if (IsAccountOrUnitExist(SearchKey))
                    {
                        HighMelvinexProdAccountRealQry();
                    }
                    else
                    {
                        HsMessageBox.Show("产品编号不存在");
                    }
                });
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MelvinexProdAccountRealReLoad()
        {
            // With no selection the search key is blanked and no query is sent, since the request
            // reads ProdAccountCheckItem.ProdAccount.
            if (ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            tempPositionStr = "";
            F361707_InfoList.Clear();
            F361707_InfoShow.Clear();
            HighMelvinexProdAccountRealQry();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HighMelvinexProdAccountRealQry()
        {
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // The incremented counter is captured by the callback below. If the user fires two
            // queries in a row, only the second one's callback passes the equality check, and the
            // stale one is dropped.
            int qryVersion = ++_qryVersion;
            // Each date is formatted as eight yyyyMMdd digits and parsed as an int, which is the
            // integer form the request carries.
            int beginDate = int.Parse(BeginDate.ToString("yyyyMMdd"));
            int endDate = int.Parse(EndDate.ToString("yyyyMMdd"));
            // The selected values are joined with commas, for example values "1" and "2" become
            // "1,2". A null or empty selection yields "".
            string EnExchangeType = ExchTypeSelected == null
                ? ""
                : string.Join(",", ExchTypeSelected.Select(s => s.Value).ToArray());
            try
            {
                // "全部" is sent as an empty ProdAccount. PositionStr carries the cursor from the
                // previous page, and RequestNum caps each page at 50 rows.
                _Context.CmdManger.F361707_Command.Execute(new F361707_Request()
                {
                    MenuId = _MenuId,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    OptionCode = OptionCodeText,
                    EnExchangeType = EnExchangeType,
                    PositionStr = tempPositionStr,
                    RequestNum = 50
                }, wr =>
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion == _qryVersion) HighMelvinexProdAccountRealQryCompleted(wr);
                });
            }
            catch (Exception e)
            {
                // If the request throws before any callback is scheduled, no callback will ever
                // clear the busy state, so it is undone here and the message is both shown and
                // logged.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
                HsMessageBox.Show(e.Message);
                UcfContext.LogError(e.Message);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HighMelvinexProdAccountRealQryCompleted(IWorkResult<ObservableCollection<F361707_Info>> wr)
        {
            if (!(wr.IsError))
            {
                // A successful call with zero rows leaves the lists, the cursor and
                // F361707_InfoShow unchanged. Only the busy flags below are reset.
                if (wr.Result.Count > 0)
                {
                    foreach (F361707_Info f361707Info in wr.Result)
                    {
                        F361707_InfoList.Add(f361707Info);
                    }
                    // The last accumulated row's PositionStr becomes the cursor for the next
                    // MoreCommand, so paging resumes just after the rows already shown.
                    tempPositionStr = F361707_InfoList.LastOrDefault()?.PositionStr;
                    // The same instance is assigned, not a copy, so from here on, clearing or
                    // appending to F361707_InfoList also changes what is displayed.
                    F361707_InfoShow = F361707_InfoList;
                }
            }
            else
            {
                // On error nothing is added to the lists and the cursor is kept, so a later
                // MoreCommand retries from the same position.
                HsMessageBox.Show(wr.CustErrorMessage);
            }
            // These flags are reset in this callback, or in the catch of
            // HighMelvinexProdAccountRealQry if Execute throws before a callback is scheduled.
            IsLoadedOfCode = false;
            IsQueryButtonEnabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAccountOrUnitExist(string searchKey)
        {
            // This is a linear scan that returns true at the first ProdAccount equal to searchKey
            // and false when none matches.
            var result = true;
            foreach (F361501_Info accountSource in ProdAccountSource)
            {
                if (accountSource.ProdAccount == searchKey)
                    return result;
            }
            result = false;
            return result;
        }
        /// <summary>
        /// This value is set once in the constructor and copied as MenuId into every request.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// This holds the paging cursor: empty means start from the first row, and otherwise it is
        /// the PositionStr of the last row received.
        /// </summary>
        private string tempPositionStr = "";
        /// <summary>
        /// This counter is raised once per issued request. A callback whose captured value differs
        /// from it is ignored.
        /// </summary>
        private int _qryVersion;
        #endregion
    }
}
