/*
 * Backs a four-tab screen of product audit records: tab 0 shows F361570 rows, tab 1 F361571 rows,
 * tab 2 F361587 rows, and tab 3 baskets with F361017 stock detail. Each tab has its own status
 * filter, branch list, trade-unit list and paging cursor. A tab's query method builds a request
 * from the shared dates, the selected trade unit and the tab's filters, disables the query button,
 * and passes a callback to the command manager; that callback appends the page, moves the cursor
 * and re-enables the button. Search resets a tab's cursor and rows before querying, while
 * load-more queries again from the kept cursor so pages accumulate. Summing gathers the checked
 * group columns of the tab's grid into shared fields, sends a grouped request, and its callback
 * opens a modal summary window over the results.
 */
using DirectQry.Sdk.Model;
using DirectQry.Sdk.Request;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Sdk.Request;
using PBOX.DirectQry.View;
using PBOX.Domain;
using PBOX.RiskQry.View;
using PBOX.RiskQry.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.DirectQry.ViewModel
{
    /// <summary>
    /// Overrides LoadedAction of IsLoadedOneTime to run the first query of every tab; every
    /// bindable property here stores its value through the inherited GetValue and SetValue.
    /// </summary>
    public class ProdAuditJourVM : IsLoadedOneTime
    {
        /// <summary>
        /// Menu id from the constructor, sent as MenuId in every request and given to each summary
        /// window's view model.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// Set to 1 by btnSumAction and sent as TotalAction only by the four sum requests; the list
        /// queries never send it.
        /// </summary>
        public int _TotalFlag;
        /// <summary>
        /// Comma-joined Keys of the checked grid group columns, or the literal "0" when none is
        /// checked; btnSumAction rebuilds it from an empty string on every click.
        /// </summary>
        public string _GroupColumns;
        /// <summary>
        /// Aggregate column text that btnSumAction picks per tab; it starts with a comma and is
        /// sent as ComputeColumns.
        /// </summary>
        public string _ComputeColumns;
        /// <summary>
        /// Copy of _GroupColumns taken after the "0" fallback, sent as GroupbyString next to it.
        /// </summary>
        public string _GroupbyString;
        #region [交易单元]

        /// <summary>
        /// Set in LoadedAction: true only when the current operator's branch equals the main branch
        /// number.
        /// </summary>
        public bool isEnable
        {
            get { return GetValue(() => isEnable); }
            set { SetValue(() => isEnable, value); }
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime Begin_Date
        {
            get { return GetValue(() => Begin_Date); }
            set { SetValue(() => Begin_Date, value); }
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime End_Date
        {
            get { return GetValue(() => End_Date); }
            set { SetValue(() => End_Date, value); }
        }

        /// <summary>
        /// Caption of the advanced-options toggle; btnExAction compares it with 收起 to decide which
        /// way to flip, so both captions must stay in step with that check.
        /// </summary>
        public string buttontip
        {
            get { return GetValue(() => buttontip); }
            set { SetValue(() => buttontip, value); }
        }
        /// <summary>
        /// Paging cursor for the securities tab: the PositionStr of the last returned row, kept or
        /// filtered out. It is sent with the next request so "load more" continues after it. An
        /// empty string starts from the beginning.
        /// </summary>
        public string position
        {
            get { return GetValue(() => position); }
            set { SetValue(() => position, value); }
        }
        /// <summary>
        /// Paging cursor for tab 1, under the same rules as position: SearchData resets it, nk
        /// advances it, and MelvinexDirectQry sends it.
        /// </summary>
        public string position_melvinex
        {
            get { return GetValue(() => position_melvinex); }
            set { SetValue(() => position_melvinex, value); }
        }
        /// <summary>
        /// Paging cursor for tab 2: SearchData resets it, nm advances it, and StrategyDirectQry
        /// sends it.
        /// </summary>
        public string position_strategy
        {
            get { return GetValue(() => position_strategy); }
            set { SetValue(() => position_strategy, value); }
        }
        /// <summary>
        /// Paging cursor for tab 3: SearchData resets it, and no advances it from the last basket
        /// held. BasKetDirectJourQry sends it, while the basket sum request always sends an empty
        /// cursor instead.
        /// </summary>
        public string position_basket
        {
            get { return GetValue(() => position_basket); }
            set { SetValue(() => position_basket, value); }
        }
        /// <summary>
        /// Visibility of the advanced panel; it is Collapsed from the constructor and flips
        /// together with buttontip.
        /// </summary>
        public Visibility isGVisibility
        {
            get { return GetValue(() => isGVisibility); }
            set { SetValue(() => isGVisibility, value); }
        }
        /// <summary>
        /// 交易单元
        /// </summary>
        public string PtTradeUnit
        {
            get { return GetValue(() => PtTradeUnit); }
            set { SetValue(() => PtTradeUnit, value); }
        }
        
        /// <summary>
        /// 选项卡序号
        /// </summary>
        public int tabindex
        {
            get { return GetValue(() => tabindex); }
            set
            {
                // The value is stored before TradeUnitSet runs because TradeUnitSet reads tabindex
                // to pick the source list. Each set, even to the same tab, rebuilds the list and
                // resets the trade-unit choice to 全部.
                SetValue(() => tabindex, value);
                TradeUnitSet();
            }
        }

        /// <summary>
        /// Selected row of tab 0; LoadedAction and SearchData set it to the first row held, when
        /// there is one.
        /// </summary>
        public F361570_Info stkItemSelected
        {
            get { return GetValue(() => stkItemSelected); }
            set { SetValue(() => stkItemSelected, value); }
        }
        public F361571_Info fuItemSelected
        {
            get { return GetValue(() => fuItemSelected); }
            set { SetValue(() => fuItemSelected, value); }
        }
        public F361587_Info strategyItemSelected
        {
            get { return GetValue(() => strategyItemSelected); }
            set { SetValue(() => strategyItemSelected, value); }
        }
        /// <summary>
        /// Selected basket; no sets it to the first basket after each reply, and
        /// ReqBasketInvestDetail reads its InitDate and DirectNo to fetch that basket's stock rows.
        /// </summary>
        public BasketAudit_Info basketItemSelected
        {
            get { return GetValue(() => basketItemSelected); }
            set { SetValue(() => basketItemSelected, value); }
        }


        /// <summary>
        /// Typed as object; this class only ever sets it to an empty string, when a tab-0 query
        /// leaves no rows. fuTSource and strategyTSource follow the same rule for tabs 1 and 2.
        /// </summary>
        public object stkTSource
        {
            get { return GetValue(() => stkTSource); }
            set { SetValue(() => stkTSource, value); }
        }
        public object fuTSource
        {
            get { return GetValue(() => fuTSource); }
            set { SetValue(() => fuTSource, value); }
        }
        public object strategyTSource
        {
            get { return GetValue(() => strategyTSource); }
            set { SetValue(() => strategyTSource, value); }
        }

        /// <summary>
        /// Display collection of tab 0. After each ni reply it is the same instance as
        /// F361570_InfoListSource, so clearing one of them also clears the other.
        /// </summary>
        public ObservableCollection<F361570_Info> F361570_InfoListShow
        {
            get { return GetValue(() => F361570_InfoListShow); }
            set { SetValue(() => F361570_InfoListShow, value); }
        }
        /// <summary>
        /// Rows of the latest tab-0 summary: btnSumAction clears it, nj fills it, and OpenSumWindow
        /// binds it to the summary grid.
        /// </summary>
        public ObservableCollection<F361570_Info> F361570_InfoListSumShow
        {
            get { return GetValue(() => F361570_InfoListSumShow); }
            set { SetValue(() => F361570_InfoListSumShow, value); }
        }

        public ObservableCollection<F361571_Info> F361571_InfoListShow
        {
            get { return GetValue(() => F361571_InfoListShow); }
            set { SetValue(() => F361571_InfoListShow, value); }
        }
        public ObservableCollection<F361571_Info> F361571_InfoListSumShow
        {
            get { return GetValue(() => F361571_InfoListSumShow); }
            set { SetValue(() => F361571_InfoListSumShow, value); }
        }

        public ObservableCollection<F361587_Info> F361587_InfoListShow
        {
            get { return GetValue(() => F361587_InfoListShow); }
            set { SetValue(() => F361587_InfoListShow, value); }
        }
        public ObservableCollection<F361587_Info> F361587_InfoListSumShow
        {
            get { return GetValue(() => F361587_InfoListSumShow); }
            set { SetValue(() => F361587_InfoListSumShow, value); }
        }

        /// <summary>
        /// Tab-0 rows accumulated across load-more pages, holding only rows whose
        /// ProdAuditOperatorNo is not blank. ni swaps in a new filtered collection for each
        /// non-empty page.
        /// </summary>
        public ObservableCollection<F361570_Info> F361570_InfoListSource
        {
            get { return GetValue(() => F361570_InfoListSource); }
            set { SetValue(() => F361570_InfoListSource, value); }
        }
        public ObservableCollection<F361571_Info> F361571_InfoListSource
        {
            get { return GetValue(() => F361571_InfoListSource); }
            set { SetValue(() => F361571_InfoListSource, value); }
        }
        public ObservableCollection<F361587_Info> F361587_InfoListSource
        {
            get { return GetValue(() => F361587_InfoListSource); }
            set { SetValue(() => F361587_InfoListSource, value); }
        }

        /// <summary>
        /// 产品审核状态
        /// </summary>
        public ObservableCollection<DirectStatusInfo> ProdAuditStatusList
        {
            get { return GetValue(() => ProdAuditStatusList); }
            set { SetValue(() => ProdAuditStatusList, value); }
        }
        /// <summary>
        /// 产品审核状态
        /// </summary>
        public DirectStatusInfo MelvinexProdAuditStatus
        {
            get { return GetValue(() => MelvinexProdAuditStatus); }
            set { SetValue(() => MelvinexProdAuditStatus, value); }
        }
        /// <summary>
        /// 篮子产品审核状态
        /// </summary>
        public DirectStatusInfo BasketDirectStatus
        {
            get { return GetValue(() => BasketDirectStatus); }
            set { SetValue(() => BasketDirectStatus, value); }
        }

        /// <summary>
        /// 产品审核状态
        /// </summary>
        public DirectStatusInfo StkProdAuditStatus
        {
            get { return GetValue(() => StkProdAuditStatus); }
            set { SetValue(() => StkProdAuditStatus, value); }
        }
        /// <summary>
        /// 产品审核状态
        /// </summary>
        public DirectStatusInfo StrategyProdAuditStatus
        {
            get { return GetValue(() => StrategyProdAuditStatus); }
            set { SetValue(() => StrategyProdAuditStatus, value); }
        }

        /// <summary>
        /// BranchNo
        /// </summary>
        public ObservableCollection<F120061_Info> branchList
        {
            get { return GetValue(() => branchList); }
            set { SetValue(() => branchList, value); }
        }
        /// <summary>
        /// Branch filter for tabs 0 and 3. The BranchNo values are comma-joined into EnBranchNo, so
        /// branches 8 and 12 give "8,12", and a null filter sends an empty string. It starts as a
        /// new collection holding every branch passed in.
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNo
        {
            get { return GetValue(() => EnBranchNo); }
            set { SetValue(() => EnBranchNo, value); }
        }
        /// <summary>
        /// Branch filter of the same kind for tab 1 requests, kept apart from the other tabs'
        /// filters.
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNoMelvinex
        {
            get { return GetValue(() => EnBranchNoMelvinex); }
            set { SetValue(() => EnBranchNoMelvinex, value); }
        }
        /// <summary>
        /// Branch filter of the same kind for tab 2 requests.
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNoStrategy
        {
            get { return GetValue(() => EnBranchNoStrategy); }
            set { SetValue(() => EnBranchNoStrategy, value); }
        }
        /// <summary>
        /// 篮子列表
        /// </summary>
        public ObservableCollection<BasketAudit_Info> F361539_BasketSource
        {
            get { return GetValue(() => F361539_BasketSource); }
            set { SetValue(() => F361539_BasketSource, value); }
        }
        /// <summary>
        /// Displayed baskets; after each no reply this is the same instance as
        /// F361539_BasketSource.
        /// </summary>
        public ObservableCollection<BasketAudit_Info> F361539_BasketSourceShow
        {
            get { return GetValue(() => F361539_BasketSourceShow); }
            set { SetValue(() => F361539_BasketSourceShow, value); }
        }
        /// <summary>
        /// Summary rows for tab 3, typed as F361538_Info rather than as the basket list's row type.
        /// btnSumAction clears it and np fills it.
        /// </summary>
        public ObservableCollection<F361538_Info> F361538_BasketSourceSumShow
        {
            get { return GetValue(() => F361538_BasketSourceSumShow); }
            set { SetValue(() => F361538_BasketSourceSumShow, value); }
        }

        /// <summary>
        /// 篮子股票列表
        /// </summary>
        public ObservableCollection<F361017_Info> F361017_InfoList
        {
            get { return GetValue(() => F361017_InfoList); }
            set { SetValue(() => F361017_InfoList, value); }
        }

        /// <summary>
        /// Stock rows of the selected basket. nq replaces the whole collection, and it is cleared
        /// when the selection is empty or a basket search restarts.
        /// </summary>
        public ObservableCollection<F361017_Info> F361017_InfoListShow
        {
            get { return GetValue(() => F361017_InfoListShow); }
            set { SetValue(() => F361017_InfoListShow, value); }
        }


        /// <summary>
        /// Grid of tab 0, assigned from outside. btnSumAction reads its DataGridGroupList before it
        /// checks the tab, so it must be set even when another tab is being summed.
        /// </summary>
        public HsDataGrid dgStkDirectJour { get; set; }

        /// <summary>
        /// Grids of tabs 1 to 3; each one's DataGridGroupList supplies the group columns and the
        /// summary window's column list for its tab.
        /// </summary>
        public HsDataGrid dgFuDirectJour { get; set; }

        public HsDataGrid dgStrategyDirectJour { get; set; }

        public HsDataGrid dgBasketDirectJour { get; set; }

        #endregion

        /// <summary>
        /// Its InitDate fills Begin_Date at construction and is the InitDate sent by the tab 0 and
        /// tab 3 requests.
        /// </summary>
        public F110002_Info SysArg
        {
            get { return GetValue(() => SysArg); }
            set { SetValue(() => SysArg, value); }
        }
        /// <summary>
        /// Its InitDate fills End_Date at construction and is the InitDate sent by the tab 1 and
        /// tab 2 requests.
        /// </summary>
        public F360041_Info Ptarg
        {
            get { return GetValue(() => Ptarg); }
            set { SetValue(() => Ptarg, value); }
        }
        /// <summary>
        /// Each list or sum request sets this to true, and its callback sets it back to false
        /// whether or not the call failed.
        /// </summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }
        /// <summary>
        /// The four list queries turn this off and their callbacks turn it back on.
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }

        /// <summary>
        /// True from construction. A sum request turns it off, and the callback turns it back on
        /// only after OpenSumWindow returns, so the button stays off while the modal summary is
        /// open.
        /// </summary>
        public bool IsSumButtonEnabled
        {
            get { return GetValue(() => IsSumButtonEnabled); }
            set { SetValue(() => IsSumButtonEnabled, value); }
        }
        /// <summary>
        /// Search, sum and load-more all set this to true and read HasError right after; if
        /// HasError is set, the action stops before any request goes out.
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }
        /// <summary>
        /// Trade-unit search text. SearchData checks it against TradeUnitSource before tabs 0 to 2
        /// query, but the request itself sends TradeUnitCheckItem, not this text.
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }
        /// <summary>
        /// 交易单元搜索委托
        /// </summary>
        public ObservableCollection<F361502_Info> TradeUnitSource
        {
            get { return GetValue(() => TradeUnitSource); }
            set { SetValue(() => TradeUnitSource, value); }
        }
        /// <summary>
        /// Trade unit read by every list and sum request; the 全部 placeholder is sent as an empty
        /// TradeUnit. It must be non-null when a query runs, and ProdAuditReLoad checks that first.
        /// </summary>
        public F361502_Info TradeUnitCheckItem
        {
            get { return GetValue(() => TradeUnitCheckItem); }
            set { SetValue(() => TradeUnitCheckItem, value); }
        }

        /// <summary>
        /// Private copies of the four trade-unit lists passed to the constructor, one per tab.
        /// TradeUnitSet copies one of them again before inserting 全部, so these lists never hold the
        /// placeholder.
        /// </summary>
        private ObservableCollection<F361502_Info> TUSource { get; set; }
        private ObservableCollection<F361502_Info> FTUSource { get; set; }
        private ObservableCollection<F361502_Info> StrategyTUSource { get; set; }
        private ObservableCollection<F361502_Info> BasketTUSource { get; set; }

        #region ==== Constructors ====

        /// <summary>
        /// Needs SysArg and Ptarg whose InitDate formats as an eight-digit yyyyMMdd number, list as
        /// an ObservableCollection&lt;F120061_Info&gt;, and four non-null trade-unit lists.
        /// </summary>
        public ProdAuditJourVM(int menuid, F110002_Info SysArg, F360041_Info Ptarg, Object list, ObservableCollection<F361502_Info> TradeUnit_Source, ObservableCollection<F361502_Info> FTradeUnit_Source, ObservableCollection<F361502_Info> StrategyTradeUnit_Source, ObservableCollection<F361502_Info> BasketTradeUnit_Source)
        {
            _GroupColumns = "";
            _ComputeColumns = "";
            _GroupbyString = "";
            IFormatProvider ifp = new CultureInfo("zh-CN", true);
            _MenuId = menuid;
            // All four cursors start empty, so the first query of each tab starts from the
            // beginning.
            position_strategy = position_basket = position_melvinex = PtTradeUnit = position = "";
            this.SysArg = SysArg;
            this.Ptarg = Ptarg;
            // The begin date comes from SysArg and the end date from Ptarg. ParseExact throws
            // FormatException unless the InitDate text is exactly eight digits that form a valid
            // date.
            Begin_Date = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", ifp);
            End_Date = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", ifp);

            // Every list and summary collection is created here because the callbacks Add to them
            // and SearchData and btnSumAction Clear them directly.
            F361570_InfoListSource = new ObservableCollection<F361570_Info>();
            F361571_InfoListSource = new ObservableCollection<F361571_Info>();
            F361587_InfoListSource = new ObservableCollection<F361587_Info>();

            F361571_InfoListSumShow = new ObservableCollection<F361571_Info>();
            F361570_InfoListShow = new ObservableCollection<F361570_Info>();
            F361571_InfoListShow = new ObservableCollection<F361571_Info>();
            F361587_InfoListShow = new ObservableCollection<F361587_Info>();
            F361570_InfoListSumShow = new ObservableCollection<F361570_Info>();
            F361587_InfoListSumShow = new ObservableCollection<F361587_Info>();

            F361539_BasketSource = new ObservableCollection<BasketAudit_Info>();
            F361538_BasketSourceSumShow = new ObservableCollection<F361538_Info>();
            F361539_BasketSourceShow = new ObservableCollection<BasketAudit_Info>();
            F361017_InfoListShow = new ObservableCollection<F361017_Info>();

            // This is a cast, so list must already be an ObservableCollection<F120061_Info> or
            // InvalidCastException is thrown. branchList keeps that same instance, while the three
            // filters each get their own collection of the same items.
            var list1 = (ObservableCollection<F120061_Info>) list;
            branchList = list1;
            EnBranchNo = new ObservableCollection<F120061_Info>(list1.Skip(0));
            EnBranchNoMelvinex = new ObservableCollection<F120061_Info>(list1.Skip(0));
            EnBranchNoStrategy = new ObservableCollection<F120061_Info>(list1.Skip(0));
            // The toggle starts collapsed with caption 高级, which matches the else branch of
            // btnExAction.
            buttontip = "高级";
            IsSumButtonEnabled = true;



            isGVisibility = Visibility.Collapsed;
            //产品审核状态初始化
            ProdAuditStatusList = new ObservableCollection<DirectStatusInfo>();

            // Status choices come from system dictionary entry 37035. A 全部 item with a blank
            // status char is added first, then one item per dictionary entry, whose SubEntry
            // becomes the char code sent as the status.
            var prodAuditstatusList = HsufContext.UfcDic.GetSysDictionaryByDictEntry("37035", new string[] { "!" });
            if (prodAuditstatusList != null && prodAuditstatusList.Count > 0)
            {
                ProdAuditStatusList.Add(new DirectStatusInfo
                {
                    DirectStatus = ' ',
                    StatusName = "全部"
                });
                foreach (UfcDictionaryItem item in prodAuditstatusList)
                {
                    ProdAuditStatusList.Add(new DirectStatusInfo
                    {
                        DirectStatus = Convert.ToChar(item.SubEntry),
                        StatusName = item.DictPrompt
                    });

                }
            }

            // All four tab status filters start on the first entry, which is the 全部 item added
            // above.
            MelvinexProdAuditStatus = StkProdAuditStatus = StrategyProdAuditStatus = BasketDirectStatus = ProdAuditStatusList[0];

            // Each argument is copied into its own collection; TradeUnitSet later copies one of
            // these again whenever the tab is set.
            TUSource = new ObservableCollection<F361502_Info>(TradeUnit_Source);
            FTUSource = new ObservableCollection<F361502_Info>(FTradeUnit_Source);
            StrategyTUSource = new ObservableCollection<F361502_Info>(StrategyTradeUnit_Source);
            BasketTUSource = new ObservableCollection<F361502_Info>(BasketTradeUnit_Source);

            // tabindex is still 0 here, so this fills TradeUnitSource from TUSource and selects
            // 全部. That gives the queries in LoadedAction a non-null TradeUnitCheckItem.
            TradeUnitSet();
        }




        #endregion
        #region ==== Commond ====
        /// <summary>
        /// Each command getter returns a new RelayCommand on every read. The four export commands
        /// pass their tab's displayed collection and a title to DataExport.
        /// </summary>
        public ICommand ClickCommand01
        {
            get { return new RelayCommand(() => DataExport(F361570_InfoListShow, "证券产品审核信息数据")); }
        }

        public ICommand ClickCommand
        {
            get { return new RelayCommand(() => DataExport(F361571_InfoListShow, "期货产品审核信息数据")); }
        }

        public ICommand ClickCommand02
        {
            get { return new RelayCommand(() => DataExport(F361587_InfoListShow, "策略产品审核信息数据")); }
        }

        public ICommand ClickCommand03
        {
            get { return new RelayCommand(() => DataExport(F361539_BasketSourceShow, "篮子审核信息数据")); }
        }

        /// <summary>
        /// Fetches the stock rows of whatever basket is selected when the command runs.
        /// </summary>
        public ICommand BasketDirectChangedCommand
        {
            get { return new RelayCommand(ReqBasketInvestDetail); }
        }
        public ICommand btnExClickCommand
        {
            get { return new RelayCommand(btnExAction); }
        }
        /// <summary>
        /// Validation runs first, and a search happens only if HasError stays false; SearchData
        /// then resets the current tab before querying it.
        /// </summary>
        public ICommand SearchButtonClick
        {
            get { return new RelayCommand(() =>
            {
                IsStartValidation = true;
                if (HasError) return;
                SearchData();
            }); }
        }
        /// <summary>
        /// Load-more for the current tab; see btnNextAction.
        /// </summary>
        public ICommand btnNextClickCommand
        {
            get { return new RelayCommand(btnNextAction); }
        }

        public ICommand btnSumCommand
        {
            get { return new RelayCommand(btnSumAction); }
        }

        #endregion
        #region ==== Loader ====
        /// <summary>
        /// 查询按钮其他事件：加载时调用
        /// </summary>
        public override void LoadedAction()
        {
            #region ==== 权限查询初始化 ====

            // isEnable is true only when the operator's own branch is the main branch.
            if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
            {
                isEnable = true;
            }
            else
            {
                isEnable = false;
            }

            #endregion
            //开始就加载查询
            MelvinexDirectQry();
            // The tabs are queried in the order 1, 0, 2, 3, each with the constructor's 全部 trade
            // unit and an empty cursor. Each first-row check reads the source collection right
            // after Execute returns, so it sees rows only if the callback has run by then.
            if (F361571_InfoListSource.Count > 0)
            {
                fuItemSelected = F361571_InfoListSource.First();
            }
            else
            {
                fuTSource = "";
            }
            StkDirectQry();
            if (F361570_InfoListSource.Count > 0)
            {
                stkItemSelected = F361570_InfoListSource.First();
            }
            else { stkTSource = ""; }
            StrategyDirectQry();
            if (F361587_InfoListSource.Count > 0)
            {
                strategyItemSelected = F361587_InfoListSource.First();
            }
            else { strategyTSource = ""; }
            BasKetDirectJourQry();
        }

        #endregion

        #region ==== 功能方法 ====

        /// <summary>
        /// 高级按钮隐藏/显示事件
        /// </summary>
        private void btnExAction()
        {
            // Any caption other than 收起 counts as collapsed, so the first click opens the panel
            // and sets the caption to 收起.
            if (buttontip == "收起")
            {
                this.buttontip = "高级";
                isGVisibility = Visibility.Collapsed;
            }
            else
            {
                this.buttontip = "收起";
                isGVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 点击汇总方法
        /// </summary>
        private void btnSumAction()
        {
            #region 校验

            // _TotalFlag and the three column strings are shared with the sum query methods, so
            // they are reset on every click before being rebuilt.
            _TotalFlag = 1;
            _GroupColumns = "";
            _GroupbyString = "";
            _ComputeColumns = "";

            // Validation runs before any grid is read; if HasError is set, no column string is
            // built and no request goes out.
            IsStartValidation = true;
            if (HasError) return;
            // Defaults to the tab-0 grid. A tabindex outside 0 to 3 keeps that list and builds the
            // strings, but then sends no request.
            var list = dgStkDirectJour.DataGridGroupList;
            if (tabindex == 0)
            {
                list = dgStkDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }
            else if (tabindex == 1)
            {
                list = dgFuDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }
            else if (tabindex == 2)
            {
                list = dgStrategyDirectJour.DataGridGroupList;
                // Tab 2 sums report_amount, while the other tabs sum entrust_amount.
                _ComputeColumns = ",min(client_name) as client_name,sum(report_amount) as report_amount";
            }
            else if (tabindex == 3)
            {
                list = dgBasketDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";

            }
            // Joins the Key of each checked column in grid order. With keys A and B checked, the
            // first pass finds an empty string and writes A, and the second appends ,B, giving
            // A,B.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsChecked)
                {
                    if (string.IsNullOrWhiteSpace(_GroupColumns.ToString()))
                        _GroupColumns += list[i].Key;
                    else
                        _GroupColumns += "," + list[i].Key;
                }
            }

            // With no column checked, the group list becomes the literal 0, and GroupbyString
            // always ends up equal to the final group list.
            if (string.IsNullOrWhiteSpace(_GroupColumns.ToString())) _GroupColumns = "0";
            _GroupbyString = _GroupColumns;
            // All four summary collections are emptied, not only the current tab's, so a summary
            // window never shows rows from an earlier sum.
            F361570_InfoListSumShow.Clear();
            F361571_InfoListSumShow.Clear();
            F361587_InfoListSumShow.Clear();
            F361538_BasketSourceSumShow.Clear();
            #endregion
            if (tabindex == 0)
            {
                StkDirectSumQry();
            }
            else if (tabindex == 1)
            {
                MelvinexDirectSumQry();
            }
            else if (tabindex == 2)
            {
                StrategyDirectSumQry();
            }
            else if (tabindex == 3)
            {
                BasketDirectJourSumQry();
            }
        }

        private void TradeUnitSet()
        {
            // Each branch copies the tab's trade-unit list, inserts a 全部 item with ClientName " "
            // at index 0 and selects it, so search and requests start from all trade units. A
            // tabindex outside 0 to 3 leaves the current list and selection as they are.
            if (tabindex == 0)
            {
                TradeUnitSource = new ObservableCollection<F361502_Info>(TUSource);
                var f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
            }
            else if (tabindex == 1)
            {
                TradeUnitSource = new ObservableCollection<F361502_Info>(FTUSource);
                var f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
            }
            else if (tabindex == 2)
            {
                TradeUnitSource = new ObservableCollection<F361502_Info>(StrategyTUSource);
                var f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
            }
            else if (tabindex == 3)
            {
                TradeUnitSource = new ObservableCollection<F361502_Info>(BasketTUSource);
                var f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
            }
        }

        /// <summary>
        /// 汇总窗体打开
        /// </summary>
        public void OpenSumWindow()
        {
            // Each branch opens a SummaryInfoView with the number from that tab's request type
            // name and the tab grid's group list. It binds the summary rows straight to dataGrid01
            // and shows the window modally, owned by the application's first window; ShowDialog
            // blocks until the window closes.
            if (tabindex == 0)
            {
                #region 列聚合窗体

                var view = new SummaryInfoView(361570, dgStkDirectJour.DataGridGroupList);

                // The view's DataContext must be a SummaryInfoVM for this cast; CloseWindow gives
                // that view model a way to close this view.
                var dc = (SummaryInfoVM)view.DataContext;

                dc.MenuId = _MenuId;

                dc.CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361570_InfoListSumShow;

                view.Owner = Application.Current.Windows[0];

                view.ShowDialog();

                #endregion
            }
            else if (tabindex == 1)
            {
                #region 列聚合窗体

                var view = new SummaryInfoView(361571, dgFuDirectJour.DataGridGroupList);

                var dc = (SummaryInfoVM)view.DataContext;

                dc.MenuId = _MenuId;

                dc.CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361571_InfoListSumShow;

                view.Owner = Application.Current.Windows[0];

                view.ShowDialog();

                #endregion
            }
            else if (tabindex == 2)
            {
                #region 列聚合窗体

                var view = new SummaryInfoView(361587, dgStrategyDirectJour.DataGridGroupList);

                var dc = (SummaryInfoVM)view.DataContext;

                dc.MenuId = _MenuId;

                dc.CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361587_InfoListSumShow;

                view.Owner = Application.Current.Windows[0];

                view.ShowDialog();

                #endregion
            }
            else if (tabindex == 3)
            {
                #region 列聚合窗体

                // Tab 3 opens with 361539 and the basket grid's columns but shows F361538 summary
                // rows.
                var view = new SummaryInfoView(361539, dgBasketDirectJour.DataGridGroupList);

                var dc = (SummaryInfoVM)view.DataContext;

                dc.MenuId = _MenuId;

                dc.CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361538_BasketSourceSumShow;

                view.Owner = Application.Current.Windows[0];

                view.ShowDialog();

                #endregion

            }
        }


        /// <summary>
        ///  证券查询方法
        /// </summary>
        private void StkDirectQry()
        {
            #region 页面按钮控制

            // Marks loading and disables the query button; ni undoes both when the reply arrives.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;

            #endregion
            // Sends RequestNum 50 with the position cursor and SysArg.InitDate. A 全部 trade unit
            // goes out as an empty string, and each date goes as a yyyyMMdd integer, year*10000 +
            // month*100 + day.
            _Context.CmdManger.F361570_Command.Execute(new F361570_Request
            {
                ActionIn = 1,
                MenuId = _MenuId,
                ProdAuditStatus = StkProdAuditStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position,
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                    EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
            }, ni);
        }


        /// <summary>
        /// 证券汇总
        /// </summary>
        private void StkDirectSumQry()
        {
            #region 页面按钮控制

            // Uses the same filters as StkDirectQry but sends no RequestNum or cursor; it adds
            // TotalAction and the three column strings built by btnSumAction, and nj opens the
            // summary when the reply arrives.
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;

            #endregion
            _Context.CmdManger.F361570_Command.Execute(new F361570_Request
            {
                ActionIn = 1,
                MenuId = _MenuId,
                ProdAuditStatus = StkProdAuditStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            }, nj);
        }
        /// <summary>
        /// 期货查询方法
        /// </summary>
        private void MelvinexDirectQry()
        {
            #region 页面按钮控制

            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;

            #endregion

            // Tab 1 uses Ptarg.InitDate with its own status, branch list and cursor; nk handles
            // the reply.
            _Context.CmdManger.F361571_Command.Execute(new F361571_Request
            {
                ActionIn = 3,
                MenuId = _MenuId,
                ProdAuditStatus = MelvinexProdAuditStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,

                RequestNum = 50, //请求次数：获取多少条记录
                PositionStr = position_melvinex,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                    EnBranchNoMelvinex == null
                        ? ""
                        : string.Join(",", EnBranchNoMelvinex.Select(s => s.BranchNo).ToArray()),
            }, nk);
        }


        /// <summary>
        /// 期货汇总
        /// </summary>
        private void MelvinexDirectSumQry()
        {
            #region 页面按钮控制

            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            #endregion

            // Unlike the tab-0 sum, this request also sends RequestNum 50; no cursor is sent, and
            // nl handles the reply.
            _Context.CmdManger.F361571_Command.Execute(new F361571_Request
            {
                ActionIn = 3,
                MenuId = _MenuId,
                ProdAuditStatus = MelvinexProdAuditStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                           EnBranchNoMelvinex == null
                               ? ""
                               : string.Join(",", EnBranchNoMelvinex.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString

            }, nl);
        }


        /// <summary>
        /// 策略查询
        /// </summary>
        private void StrategyDirectQry()
        {
            #region 页面按钮控制

            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            #endregion
            // Tab 2 uses Ptarg.InitDate, StrategyProdAuditStatus, EnBranchNoStrategy and
            // position_strategy; nm handles the reply.
            _Context.CmdManger.F361587_Command.Execute(new F361587_Request
            {
                ActionIn = 5,
                MenuId = _MenuId,
                ProdAuditStatus = StrategyProdAuditStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position_strategy,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                                  EnBranchNoStrategy == null
                                      ? ""
                                      : string.Join(",", EnBranchNoStrategy.Select(s => s.BranchNo).ToArray()),
            }, nm);
        }




        /// <summary>
        /// 策略汇总
        /// </summary>
        private void StrategyDirectSumQry()
        {
            #region 页面按钮控制

            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            #endregion

            // Grouped request for tab 2 with RequestNum 50 and no cursor; nn opens the summary.
            _Context.CmdManger.F361587_Command.Execute(new F361587_Request
            {
                ActionIn = 5,
                MenuId = _MenuId,
                ProdAuditStatus = StrategyProdAuditStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                                  EnBranchNoStrategy == null
                                      ? ""
                                      : string.Join(",", EnBranchNoStrategy.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString

            }, nn);
        }

        /// <summary>
        /// 篮子初始查询方法
        /// </summary>
        private void BasKetDirectJourQry()
        {
            #region 页面按钮控制

            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            #endregion

            // The basket list goes through its own command with RequestNum 0, the basket cursor
            // and SysArg.InitDate. Its status travels in DirectStatus rather than ProdAuditStatus.
            _Context.CmdManger.F361539Basket_Audit_Command.Execute(new F361539_Basket_Audit_Request
            {
                ActionIn = 7,
                MenuId = _MenuId,
                DirectStatus = BasketDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 0,
                PositionStr = position_basket,
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
            }, no);
        }

        /// <summary>
        /// 篮子汇总查询
        /// </summary>
        private void BasketDirectJourSumQry()
        {
            #region 页面按钮控制

            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            #endregion

            // The basket sum uses a different command and row type (F361538) from the basket list
            // and always sends an empty cursor.
            _Context.CmdManger.F361538_Command.Execute(new F361538_Request
            {
                ActionIn = 7,
                MenuId = _MenuId,
                DirectStatus = BasketDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,

                RequestNum = 0,
                PositionStr = "",
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo =
                EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString,
            }, np);
        }

        /// <summary>
        /// 搜索条件重新赋值
        /// </summary>
        public void ProdAuditReLoad()
        {
            // With no trade unit selected, the search text is blanked and nothing is queried, so
            // no request reads a null TradeUnitCheckItem.
            if (TradeUnitCheckItem == null)
            {
                SearchKey = "";
            }
            else
            {
                SearchData();
            }
        }

        private void SearchData()
        {
            // For tabs 0 to 2, the cursor and both collections are reset so the search starts at
            // the first page. The query runs only if SearchKey names an item of TradeUnitSource,
            // and 交易单元不存在 is shown otherwise; the first-row check runs either way.
            if (tabindex == 0)
            {
                position = "";
                F361570_InfoListShow.Clear();
                F361570_InfoListSource.Clear();
                // This is an exact, case-sensitive match against the current tab's list; 全部 always
                // matches once TradeUnitSet has run.
                if (IsAccountOrUnitExist(SearchKey))
                {
                    StkDirectQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }

                if (F361570_InfoListSource.Count > 0)
                {
                    stkItemSelected = F361570_InfoListSource.First();
                }
                else
                {
                    // When no rows are held, the tab's T-source becomes an empty string.
                    stkTSource = "";
                }
            }
            else if (tabindex == 1)
            {
                position_melvinex = "";
                F361571_InfoListShow.Clear();
                F361571_InfoListSource.Clear();
                if (IsAccountOrUnitExist(SearchKey))
                {
                    MelvinexDirectQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }

                if (F361571_InfoListSource.Count > 0)
                {
                    fuItemSelected = F361571_InfoListSource.First();
                }
                else
                {
                    fuTSource = "";
                }
            }
            else if (tabindex == 2)
            {
                position_strategy = "";
                F361587_InfoListShow.Clear();
                F361587_InfoListSource.Clear();
                if (IsAccountOrUnitExist(SearchKey))
                {
                    StrategyDirectQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }

                if (F361587_InfoListSource.Count > 0)
                {
                    strategyItemSelected = F361587_InfoListSource.First();
                }
                else
                {
                    strategyTSource = "";
                }
            }
            else if (tabindex == 3)
            {
                // Tab 3 skips the trade-unit check and also clears the stock rows of the
                // previously selected basket.
                position_basket = "";
                F361539_BasketSourceShow.Clear();
                F361539_BasketSource.Clear();
                F361017_InfoListShow?.Clear();

                BasKetDirectJourQry();

                if (F361539_BasketSource.Count > 0)
                {
                    basketItemSelected = F361539_BasketSource.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// 加载更多点击方法
        /// </summary>
        private void btnNextAction()
        {
            // Nothing is reset here, so the query continues from the tab's cursor and its callback
            // appends the next page to the rows already held.
            IsStartValidation = true;
            if (HasError) return;
            if (tabindex == 0)
            {
                StkDirectQry();
            }
            else if (tabindex == 1)
            {
                MelvinexDirectQry();
            }
            else if (tabindex == 2)
            {
                StrategyDirectQry();
            }
            else if (tabindex == 3)
            {
                BasKetDirectJourQry();
            }
        }


        private void ReqBasketInvestDetail()
        {
            // With no basket selected, the detail rows are cleared and no request is sent.
            if (basketItemSelected == null)
            {
                F361017_InfoListShow?.Clear();
                return;
            }
            // The detail list is swapped for an empty one before the request, and nq then replaces
            // it with the returned collection.
            F361017_InfoList = new ObservableCollection<F361017_Info>();
            _Context.CmdManger.F361017_Command.Execute(new F361017_Request
            {
                MenuId = _MenuId,
                InitDate = basketItemSelected.InitDate,
                DirectNo = basketItemSelected.DirectNo,
            }, nq);
        }
        /// <summary>
        /// 检查是否存在相应的证券账户或者交易单元
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            // Returns true at the first item whose TradeUnit equals searchKey by ordinal string
            // comparison. For example, with SearchKey 全部 after TradeUnitSet, index 0 matches and
            // the loop stops at once.
            var flag = true;
            foreach (var item in TradeUnitSource)
            {
                if (item.TradeUnit == searchKey)
                {
                    return flag;
                }
            }
            flag = false;
            return flag;
        }

        #endregion

        #region ==== CallBacks ====
        /// <summary>
        /// 证券产品交易查询返回
        /// </summary>
        /// <param name="wr"></param>
        private void ni(IWorkResult<ObservableCollection<F361570_Info>> wr)
        {
            // On error, the communication message box is shown and the current rows and cursor
            // stay as they were; a null result also changes nothing.
            if (!wr.IsError)
            {
                if (wr.Result != null)
                {
                    // An empty page leaves the source and cursor unchanged, but Show is still
                    // pointed at the source.
                    if (wr.Result.Count > 0)
                    {
                        foreach (var o in wr.Result)
                        {
                            // New rows are appended after the earlier pages, then the whole
                            // accumulated list is filtered. For example, 50 returned rows with 3
                            // blank ProdAuditOperatorNo values add 47 rows.
                            F361570_InfoListSource.Add(o);
                        }

                        // A new collection replaces the source, so Show is reassigned below to
                        // follow it.
                        F361570_InfoListSource =
                            new ObservableCollection<F361570_Info>(F361570_InfoListSource
                                .Where(a => !string.IsNullOrWhiteSpace(a.ProdAuditOperatorNo)).ToList());
                        // The cursor is the last returned row, kept or filtered out, so a page
                        // whose rows are all filtered out still moves paging on.
                        position = wr.Result.LastOrDefault()?.PositionStr;
                    }
                    F361570_InfoListShow = F361570_InfoListSource;
                }
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            // These run on success and error alike, so the loading flag and the query button
            // always come back.
            IsLoadedOfCode = false;
            IsQueryButtonEnabled = true;
        }

        /// <summary>
        /// 证券产品汇总展示
        /// </summary>
        /// <param name="wr"></param>
        private void nj(IWorkResult<ObservableCollection<F361570_Info>> wr)
        {
            // The grouped rows are appended to the collection that btnSumAction emptied, and the
            // summary window opens even when no rows came back.
            if (!wr.IsError)
            {
                if (wr.Result.Count > 0)
                {
                    foreach (var o in wr.Result)
                    {
                        F361570_InfoListSumShow.Add(o);
                    }
                }
                OpenSumWindow();
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            // On success this runs only after the modal summary window has closed.
            IsLoadedOfCode = false;
            IsSumButtonEnabled = true;
        }


        /// <summary>
        /// 期货产品交易查询返回
        /// </summary>
        /// <param name="wr"></param>
        private void nk(IWorkResult<ObservableCollection<F361571_Info>> wr)
        {
            // Same steps as ni for tab 1: append, drop rows with a blank ProdAuditOperatorNo, move
            // position_melvinex to the last returned row, and show.
            if (!wr.IsError)
            {
                if (wr.Result != null)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var o in wr.Result)
                        {
                            F361571_InfoListSource.Add(o);
                        }

                        F361571_InfoListSource =
                            new ObservableCollection<F361571_Info>(F361571_InfoListSource
                                .Where(a => !string.IsNullOrWhiteSpace(a.ProdAuditOperatorNo)).ToList());
                        position_melvinex = wr.Result.LastOrDefault()?.PositionStr;
                    }
                    F361571_InfoListShow = F361571_InfoListSource;
                }
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            IsLoadedOfCode = false;
            IsQueryButtonEnabled = true;
        }
        /// <summary>
        /// 期货产品汇总展示
        /// </summary>
        /// <param name="wr"></param>
        private void nl(IWorkResult<ObservableCollection<F361571_Info>> wr)
        {
            // Same as nj for tab 1 summary rows.
            if (!wr.IsError)
            {
                if (wr.Result.Count > 0)
                {
                    foreach (var o in wr.Result)
                    {
                        F361571_InfoListSumShow.Add(o);
                    }
                }
                OpenSumWindow();
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            IsLoadedOfCode = false;
            IsSumButtonEnabled = true;
        }
        /// <summary>
        /// 策略查询回调
        /// </summary>
        /// <param name="wr"></param>
        private void nm(IWorkResult<ObservableCollection<F361587_Info>> wr)
        {
            // Same steps as ni for tab 2, advancing position_strategy.
            if (!wr.IsError)
            {
                if (wr.Result != null)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var o in wr.Result)
                        {
                            F361587_InfoListSource.Add(o);
                        }

                        F361587_InfoListSource =
                            new ObservableCollection<F361587_Info>(F361587_InfoListSource
                                .Where(a => !string.IsNullOrWhiteSpace(a.ProdAuditOperatorNo)).ToList());
                        position_strategy = wr.Result.LastOrDefault()?.PositionStr;
                    }
                    F361587_InfoListShow = F361587_InfoListSource;
                }
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            IsLoadedOfCode = false;
            IsQueryButtonEnabled = true;
        }
        /// <summary>
        /// 策略汇总查询回调
        /// </summary>
        /// <param name="wr"></param>
        private void nn(IWorkResult<ObservableCollection<F361587_Info>> wr)
        {
            // Same as nj for tab 2 summary rows.
            if (!wr.IsError)
            {
                if (wr.Result.Count > 0)
                {
                    foreach (var o in wr.Result)
                    {
                        F361587_InfoListSumShow.Add(o);
                    }
                }
                OpenSumWindow();
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            IsLoadedOfCode = false;
            IsSumButtonEnabled = true;
        }
        /// <summary>
        /// 篮子查询回调
        /// </summary>
        /// <param name="wr"></param>
        private void no(IWorkResult<ObservableCollection<BasketAudit_Info>> wr)
        {
            // The basket reply is appended without any ProdAuditOperatorNo filter, so every
            // returned basket is kept.
            if (!wr.IsError)
            {
                if (wr.Result != null)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var o in wr.Result)
                        {
                            F361539_BasketSource.Add(o);
                        }

                        // The cursor comes from the last basket held, which after a non-empty
                        // append is the last returned row.
                        if (F361539_BasketSource.Count > 0)
                        {
                            position_basket = F361539_BasketSource.LastOrDefault()?.PositionStr;
                        }
                    }
                    // Show and source become one instance, and the first basket is selected on
                    // every successful reply, so a load-more page moves the selection back to the
                    // top.
                    F361539_BasketSourceShow = F361539_BasketSource;

                    basketItemSelected = F361539_BasketSource?.FirstOrDefault();
                }
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            IsLoadedOfCode = false;
            IsQueryButtonEnabled = true;
        }
        /// <summary>
        /// 篮子汇总查询回调
        /// </summary>
        /// <param name="wr"></param>
        private void np(IWorkResult<ObservableCollection<F361538_Info>> wr)
        {
            // Same as nj for the basket summary rows (F361538).
            if (!wr.IsError)
            {
                if (wr.Result.Count > 0)
                {
                    foreach (var o in wr.Result)
                    {
                        F361538_BasketSourceSumShow.Add(o);
                    }
                }
                OpenSumWindow();
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
            IsLoadedOfCode = false;
            IsSumButtonEnabled = true;
        }
        /// <summary>
        /// 篮子股票查询回调
        /// </summary>
        /// <param name="wr"></param>
        private void nq(IWorkResult<ObservableCollection<F361017_Info>> wr)
        {
            // The returned collection instance replaces the detail list. Unlike the other
            // callbacks, this one touches neither the loading flag nor any button.
            if (!wr.IsError)
            {
                F361017_InfoList = wr.Result;
                F361017_InfoListShow = F361017_InfoList;
            }
            else
            {
                wr.ShowCommunicationExceptionMessageBox();
            }
        }
        #endregion
    }
}
