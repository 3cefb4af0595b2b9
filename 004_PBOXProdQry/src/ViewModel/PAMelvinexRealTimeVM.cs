/*
 * Backs a WPF query screen that fetches product trade records in pages of 50 through a command
 * manager and gathers them into a bound list. The constructor sets defaults from the two argument
 * objects and builds the account list with a leading placeholder. PluginLoadedAction loads the
 * exchange-type options and runs the first query. QueryAction and
 * MelvinexProdAccountRealTimeReLoad clear the lists and reset the paging cursor before querying,
 * while MoreAction queries from the saved cursor so the next page is appended.
 * HighMelvinexProdAccountRealTimeQry sends the request, and tempRebackResult appends the rows,
 * advances the cursor and restores the busy and button flags.
 */
namespace PBOX.ProdQry.ViewModel
{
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
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    public class PAMelvinexRealTimeVM : IsLoadedOneTime
    {
        /// <summary>
        /// Copied into the MenuId of every request.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// Paging cursor: the PositionStr of the last row received. An empty value asks for the
        /// first page.
        /// </summary>
        private string tempPositionStr;
        /// <summary>
        /// Counter bumped for each request sent. A reply is applied only if its captured value
        /// still equals this field, so a reply to an older request is dropped.
        /// </summary>
        private int _qryVersion;

        /// <summary>
        /// InitData parses both InitDate values with ParseExact, so construction throws if either
        /// one does not format as eight yyyyMMdd digits.
        /// </summary>
        public PAMelvinexRealTimeVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            this.tempPositionStr = "";
            this._MenuId = MenuId;
            this.InitData(SysArg, Ptarg);
            this.ProdAccountSet(ProdAccount_Source);
        }

        public bool IsHisQry
        {
            get => base.GetValue<bool>(() => IsHisQry);
            set => base.SetValue<bool>(() => IsHisQry, value);
        }

        public bool isEnabled
        {
            get => base.GetValue<bool>(() => isEnabled);
            set => base.SetValue<bool>(() => isEnabled, value);
        }

        public bool IsLoadedOfCode
        {
            get => base.GetValue<bool>(() => IsLoadedOfCode);
            set => base.SetValue<bool>(() => IsLoadedOfCode, value);
        }

        public bool IsQueryButtonEnabled
        {
            get => base.GetValue<bool>(() => IsQueryButtonEnabled);
            set => base.SetValue<bool>(() => IsQueryButtonEnabled, value);
        }

        public bool HasError
        {
            get => base.GetValue<bool>(() => HasError);
            set => base.SetValue<bool>(() => HasError, value);
        }

        public bool IsStartValidation
        {
            get => base.GetValue<bool>(() => IsStartValidation);
            set => base.SetValue<bool>(() => IsStartValidation, value);
        }

        public string SearchKey
        {
            get => base.GetValue<string>(() => SearchKey);
            set => base.SetValue<string>(() => SearchKey, value);
        }

        public F361659_Info FirstSelected
        {
            get => base.GetValue<F361659_Info>(() => FirstSelected);
            set => base.SetValue<F361659_Info>(() => FirstSelected, value);
        }

        public DateTime BeginDate
        {
            get => base.GetValue<DateTime>(() => BeginDate);
            set => base.SetValue<DateTime>(() => BeginDate, value);
        }

        public DateTime EndDate
        {
            get => base.GetValue<DateTime>(() => EndDate);
            set => base.SetValue<DateTime>(() => EndDate, value);
        }

        public List<NameValue> ExchTypeSource
        {
            get => base.GetValue<List<NameValue>>(() => ExchTypeSource);
            set => base.SetValue<List<NameValue>>(() => ExchTypeSource, value);
        }

        /// <summary>
        /// May be null; the query then sends an empty exchange-type filter.
        /// </summary>
        public List<NameValue> ExchTypeSelected
        {
            get => base.GetValue<List<NameValue>>(() => ExchTypeSelected);
            set => base.SetValue<List<NameValue>>(() => ExchTypeSelected, value);
        }

        public string MelvinexCodeText
        {
            get => base.GetValue<string>(() => MelvinexCodeText);
            set => base.SetValue<string>(() => MelvinexCodeText, value);
        }

        public Visibility IsVisibility
        {
            get => base.GetValue<Visibility>(() => IsVisibility);
            set => base.SetValue<Visibility>(() => IsVisibility, value);
        }

        /// <summary>
        /// Copies the given accounts into a new collection, so later changes to the caller's
        /// collection do not show here. It then puts a placeholder at index 0 and selects it.
        /// HighMelvinexProdAccountRealTimeQry turns the placeholder's account string into an empty
        /// account, so the default selection queries without an account filter.
        /// </summary>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            this.ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info item = new F361501_Info();
            item.ProdAccount = "全部";
            item.ProdName = " ";
            this.ProdAccountSource.Insert(0, item);
            this.ProdAccountCheckItem = item;
        }

        /// <summary>
        /// Loads the next page. Unlike QueryAction, it keeps the cursor and the lists, so the reply
        /// is appended after the rows already shown. If the last reply had no rows, the cursor did
        /// not move and the same page is requested again.
        /// </summary>
        private void MoreAction()
        {
            this.IsStartValidation = true;
            if (!this.HasError)
            {
                this.HighMelvinexProdAccountRealTimeQry();
            }
        }

        public string BtnTextShow
        {
            get => base.GetValue<string>(() => BtnTextShow);
            set => base.SetValue<string>(() => BtnTextShow, value);
        }

        /// <summary>
        /// Each read of these command properties builds a new RelayCommand.
        /// </summary>
        public ICommand ClickCommand =>
            new RelayCommand(new Action(this.ExportAction));

        public ICommand btnCommand =>
            new RelayCommand(new Action(this.ToggleAdvancedAction));

        /// <summary>
        /// Picks the new state from the button text alone. The collapse text switches to the
        /// advanced text and hides the panel; any other text shows the panel.
        /// </summary>
        private void btnExAction()
        {
            if (this.BtnTextShow == "收起")
            {
                this.BtnTextShow = "高级";
                this.IsVisibility = Visibility.Collapsed;
            }
            else
            {
                this.BtnTextShow = "收起";
                this.IsVisibility = Visibility.Visible;
            }
        }

        public ICommand MoreCommand =>
            new RelayCommand(new Action(this.MoreAction));

        public ObservableCollection<F361659_Info> F361659_InfoList
        {
            get => base.GetValue<ObservableCollection<F361659_Info>>(() => F361659_InfoList);
            set => base.SetValue<ObservableCollection<F361659_Info>>(() => F361659_InfoList, value);
        }

        public ObservableCollection<F361659_Info> F361659_InfoShow
        {
            get => base.GetValue<ObservableCollection<F361659_Info>>(() => F361659_InfoShow);
            set => base.SetValue<ObservableCollection<F361659_Info>>(() => F361659_InfoShow, value);
        }

        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get => base.GetValue<ObservableCollection<F361501_Info>>(() => ProdAccountSource);
            set => base.SetValue<ObservableCollection<F361501_Info>>(() => ProdAccountSource, value);
        }

        public F361501_Info ProdAccountCheckItem
        {
            get => base.GetValue<F361501_Info>(() => ProdAccountCheckItem);
            set => base.SetValue<F361501_Info>(() => ProdAccountCheckItem, value);
        }

        /// <summary>
        /// Replaces the empty exchange-type list from InitData with the options from ToolFunction,
        /// then runs the first query with the default dates and the placeholder account.
        /// </summary>
        public override void PluginLoadedAction()
        {
            ToolFunction function = new ToolFunction();
            this.ExchTypeSource = function.MelvinexExchType();
            this.HighMelvinexProdAccountRealTimeQry();
        }

        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            this.BtnTextShow = "高级";
            this.IsVisibility = Visibility.Collapsed;
            this.MelvinexCodeText = "";
            this.BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", CultureInfo.CurrentCulture);
            this.EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", CultureInfo.CurrentCulture);
            this.ExchTypeSource = new List<NameValue>();
            this.ExchTypeSelected = new List<NameValue>();
            this.F361659_InfoList = new ObservableCollection<F361659_Info>();
            this.F361659_InfoShow = new ObservableCollection<F361659_Info>();
        }

        public ICommand QryCommand =>
            new RelayCommand(new Action(this.QueryAction));

        /// <summary>
        /// With no account selected, only SearchKey is cleared and nothing is queried. Otherwise
        /// the cursor and both lists are reset and the first page is fetched again.
        /// </summary>
        public void MelvinexProdAccountRealTimeReLoad()
        {
            if (this.ProdAccountCheckItem == null)
            {
                this.SearchKey = "";
            }
            else
            {
                this.tempPositionStr = "";
                this.F361659_InfoList.Clear();
                this.F361659_InfoShow.Clear();
                this.HighMelvinexProdAccountRealTimeQry();
            }
        }

        private void HighMelvinexProdAccountRealTimeQry()
        {
            // The busy indicator and the disabled query button block a second request while this
            // one is pending. Both are restored in tempRebackResult, or in the catch below when
            // the request cannot be sent.
            this.IsLoadedOfCode = true;
            this.IsQueryButtonEnabled = false;
            // Incremented before the try, so even a request that fails to send causes any reply
            // still pending for an earlier request to be ignored.
            int qryVersion = ++this._qryVersion;
            // Dates go to the service as integers in yyyyMMdd digits, the same layout InitData
            // parses.
            int beginDate = int.Parse(this.BeginDate.ToString("yyyyMMdd"));
            int endDate = int.Parse(this.EndDate.ToString("yyyyMMdd"));
            // Selected exchange types are sent as their Value fields joined by commas. For
            // example, values "1" and "2" give "1,2". A null or empty selection gives an empty
            // string.
            string enFinaExchType = (this.ExchTypeSelected == null) ? "" : string.Join<string>(",", this.ExchTypeSelected.Select<NameValue, string>(s => s.Value).ToArray<string>());
            try
            {
                F361659_Request request1 = new F361659_Request();
                request1.MenuId = this._MenuId;
                // Reading ProdAccount throws when no account is selected. The catch then shows the
                // message and re-enables the button.
                request1.ProdAccount = (this.ProdAccountCheckItem.ProdAccount == "全部") ? "" : this.ProdAccountCheckItem.ProdAccount;
                request1.BeginDate = beginDate;
                request1.EndDate = endDate;
                request1.MelvinexCode = this.MelvinexCodeText;
                request1.EnFinaExchType = enFinaExchType;
                // An empty cursor requests the first page. QueryAction and
                // MelvinexProdAccountRealTimeReLoad reset it before querying.
                request1.PositionStr = this.tempPositionStr;
                // Asks for 50 rows per page.
                request1.RequestNum = 50;
                F361659_Request request = request1;
                // Only the most recently issued request may change the lists or flags.
                _Context.CmdManger.F361659_Command.Execute(request, wr => { if (qryVersion == this._qryVersion) this.tempRebackResult(wr); });
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message, null);
                this.IsLoadedOfCode = false;
                this.IsQueryButtonEnabled = true;
            }
        }

        /// <summary>
        /// Linear scan for an entry whose ProdAccount equals searchKey exactly. The placeholder
        /// from ProdAccountSet is in the list too, so its account string passes. A null key passes
        /// only if some entry has a null ProdAccount.
        /// </summary>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            bool flag = true;
            foreach (F361501_Info info in this.ProdAccountSource)
            {
                if (info.ProdAccount == searchKey)
                {
                    return flag;
                }
            }
            return false;
        }

        private void ExportAction()
        {
            // Exports the rows currently bound to F361659_InfoShow through DataExport, with a
            // fixed title string.
            this.DataExport(this.F361659_InfoShow, "产品期货成交数据");
        }

        private void ToggleAdvancedAction()
        {
            // Visibility and button text are flipped separately, each from its own current value.
            this.IsVisibility = (this.IsVisibility == Visibility.Collapsed) ? Visibility.Visible : Visibility.Collapsed;
            this.BtnTextShow = (this.BtnTextShow == "高级") ? "收起" : "高级";
            // isEnabled is recomputed on every toggle. It is true only when the current operator's
            // branch equals the main branch number.
            if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
            {
                this.isEnabled = true;
            }
            else
            {
                this.isEnabled = false;
            }
        }

        private void QueryAction()
        {
            // HasError is read right after IsStartValidation is set, so it reflects whatever
            // validation state exists at that moment.
            this.IsStartValidation = true;
            if (!this.HasError)
            {
                // The cursor and lists are reset before the account check. An unknown SearchKey
                // therefore leaves the grid empty as well as showing the message.
                this.tempPositionStr = "";
                this.F361659_InfoList.Clear();
                this.F361659_InfoShow.Clear();
                // The check uses SearchKey, but the account sent in the request comes from
                // ProdAccountCheckItem.
                if (this.IsAccountOrUnitExist(this.SearchKey))
                {
                    this.HighMelvinexProdAccountRealTimeQry();
                }
                else
                {
                    HsMessageBox.Show("产品编号不存在");
                }
            }
        }

        /// <summary>
        /// On success with rows, it appends them, moves the cursor to the last row's PositionStr
        /// and points F361659_InfoShow at F361659_InfoList. From then on both properties hold the
        /// same collection, so clearing one clears the other. Success with no rows changes nothing,
        /// and an error shows the service's message. In every case the busy flag is cleared and the
        /// button is re-enabled.
        /// </summary>
        private void tempRebackResult(IWorkResult<ObservableCollection<F361659_Info>> wr)
        {
            if (!wr.IsError)
            {
                if (wr.Result.Count > 0)
                {
                    foreach (F361659_Info info in wr.Result)
                    {
                        this.F361659_InfoList.Add(info);
                    }
                    // Read after appending, so the cursor comes from the newest page. A null
                    // PositionStr on that row makes the cursor null.
                    this.tempPositionStr = this.F361659_InfoList.LastOrDefault<F361659_Info>()?.PositionStr;
                    this.F361659_InfoShow = this.F361659_InfoList;
                }
            }
            else
            {
                HsMessageBox.Show(wr.CustErrorMessage);
            }
            this.IsLoadedOfCode = false;
            this.IsQueryButtonEnabled = true;
        }
    }
}
