/*
 * Backs a four-tab instruction audit screen, where tabindex 0 to 3 selects the F361538, F361572,
 * F361585 or basket (F361539) records. Each tab loads 50-row pages through a _Context.CmdManger
 * command. Each page is appended to that tab's Source collection, and the tab's position string
 * holds the PositionStr of the last row so the next page can continue from there. The tab index
 * drives everything else: which trade-unit list TradeUnitSet builds, which query SearchData,
 * btnNextAction and btnSumAction run, and which summary window OpenSumWindow opens. The
 * constructor must run TradeUnitSet before LoadedAction, because every query reads
 * TradeUnitCheckItem.TradeUnit. A summary runs in a fixed order: btnSumAction fills _TotalFlag and
 * the grouping strings, the tab's sum query sends them, and its callback fills a SumShow list and
 * opens the modal window.
 */
using DirectQry.Sdk.Model;
using DirectQry.Sdk.Request;
using DirectQry.Sdk.Response;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Sdk.Request;
using PBOX.DirectQry.Sdk.Response;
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
    /// 指令审核菜单的ViewModel
    /// </summary>
    public class DirectAuditVM : IsLoadedOneTime
    {
        #region Properties
        /// <summary>
        /// 菜单号
        /// </summary>
        private Int32 _MenuId;
        /// <summary>
        /// 机构选择是否可用
        /// </summary>          
        public Boolean isEnable
        {
            // Set in LoadedAction: true only when the current operator's OperatorBranch equals its
            // MainBranchNo, otherwise false.
            get { return GetValue(() => isEnable); }
            set { SetValue(() => isEnable, value); }

        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime Begin_Date
        {
            // Initialised from SysArg.InitDate and reset by ToggleButtonAction. Queries send only
            // its yyyyMMdd part as an int, so any time of day is dropped.
            get { return GetValue(() => Begin_Date); }
            set { SetValue(() => Begin_Date, value); }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime End_Date
        {
            // Initialised from Ptarg.InitDate, not SysArg like Begin_Date. ToggleButtonAction sets
            // it to 23:00, which disappears once a query formats it as yyyyMMdd.
            get { return GetValue(() => End_Date); }
            set { SetValue(() => End_Date, value); }
        }

        /// <summary>
        /// 按钮提示（高级/收起）
        /// </summary>
        public String buttontip
        {
            // Holds either "高级" or "收起"; btnExAction compares it to the literal "收起" to decide
            // which way to toggle, so the two strings must stay exactly as written.
            get { return GetValue(() => buttontip); }
            set { SetValue(() => buttontip, value); }
        }


        /// <summary>
        /// 股票定位
        /// </summary>
        public String position
        {
            // Paging cursor for tab 0. It is empty for the first page and afterwards holds the
            // PositionStr of the last row in F361538_InfoListSource, which StkDirectQry sends as
            // PositionStr. SearchData empties it; btnNextAction does not.
            get { return GetValue(() => position); }
            set { SetValue(() => position, value); }
        }

        /// <summary>
        /// 期货定位
        /// </summary>
        public String position_melvinex
        {
            // Paging cursor for tab 1, read and written by MelvinexDirectQry the same way position
            // is for tab 0, and emptied by SearchData.
            get { return GetValue(() => position_melvinex); }
            set { SetValue(() => position_melvinex, value); }
        }

        /// <summary>
        /// 策略定位
        /// </summary>
        public String position_strategy
        {
            // Paging cursor for tab 2, read and written by StrategyDirectQry and emptied by
            // SearchData.
            get { return GetValue(() => position_strategy); }
            set { SetValue(() => position_strategy, value); }
        }
        /// <summary>
        /// 篮子流水定位
        /// </summary>
        public String position_basket
        {
            // Cursor for the basket tab, read and written by BasKetDirectJourQry and emptied by
            // SearchData. BasketDirectJourSumQry sends an empty PositionStr instead of this value.
            get { return GetValue(() => position_basket); }
            set { SetValue(() => position_basket, value); }
        }
        /// <summary>
        /// 高级选项可视
        /// </summary>          
        public Visibility isGVisibility
        {
            // Toggled between Collapsed and Visible by btnExAction together with buttontip; it
            // starts Collapsed.
            get { return GetValue(() => isGVisibility); }
            set { SetValue(() => isGVisibility, value); }

        }


        /// <summary>
        /// 交易单元
        /// </summary>
        public String PtTradeUnit
        {
            // Set to "" in the constructor and not read anywhere else in this class.
            get { return GetValue(() => PtTradeUnit); }
            set { SetValue(() => PtTradeUnit, value); }
        }

        /// <summary>
        /// 切换标签
        /// </summary>
        public Int32 tabindex
        {
            get { return GetValue(() => tabindex); }
            // Changing the tab rebuilds TradeUnitSource and resets the selection to the "全部" row.
            // A trade unit picked on one tab therefore never carries over to another.
            set
            {
                SetValue(() => tabindex, value);
                TradeUnitSet();
            }
        }

        /// <summary>
        /// 当前选中股票记录
        /// </summary>          
        public F361538_Info stkItemSelected
        {
            // Set to the first loaded row by LoadedAction and SearchData when
            // F361538_InfoListSource has rows at that moment.
            get { return GetValue<F361538_Info>(() => stkItemSelected); }
            set { SetValue<F361538_Info>(() => stkItemSelected, value); }

        }

        /// <summary>
        /// 当前选中期货记录
        /// </summary>          
        public F361572_Info fuItemSelected
        {
            // Set to the first loaded row of F361572_InfoListSource by LoadedAction and SearchData
            // when that list is not empty.
            get { return GetValue<F361572_Info>(() => fuItemSelected); }
            set { SetValue<F361572_Info>(() => fuItemSelected, value); }

        }

        /// <summary>
        /// 当前选中策略记录
        /// </summary>          
        public F361585_Info strategyItemSelected
        {
            // Set to the first loaded row of F361585_InfoListSource by LoadedAction and SearchData
            // when that list is not empty.
            get { return GetValue<F361585_Info>(() => strategyItemSelected); }
            set { SetValue<F361585_Info>(() => strategyItemSelected, value); }

        }

        /// <summary>
        /// 当前选中篮子记录
        /// </summary>          
        public BasketDirect_Info basketItemSelected
        {
            // Set to the first basket row after each basket load, or to null when none came back.
            // ReqBasketInvestDetail reads InitDate and DirectNo from it to fetch the basket's
            // detail rows.
            get { return GetValue<BasketDirect_Info>(() => basketItemSelected); }
            set { SetValue<BasketDirect_Info>(() => basketItemSelected, value); }

        }

        /// <summary>
        /// END标记
        /// </summary>
        public Object stkTSource
        {
            // Set to "" by LoadedAction and SearchData when tab 0 has no rows after its query
            // call; nothing in this class reads it.
            get { return GetValue(() => stkTSource); }
            set { SetValue(() => stkTSource, value); }
        }

        /// <summary>
        /// END标记
        /// </summary>
        public Object fuTSource
        {
            // Set to "" when tab 1 has no rows after its query call; nothing in this class reads
            // it.
            get { return GetValue(() => fuTSource); }
            set { SetValue(() => fuTSource, value); }
        }

        /// <summary>
        /// END标记
        /// </summary>
        public Object strategyTSource
        {
            // Set to "" when tab 2 has no rows after its query call; nothing in this class reads
            // it.
            get { return GetValue(() => strategyTSource); }
            set { SetValue(() => strategyTSource, value); }
        }

        /// <summary>
        /// 证券展示表
        /// </summary>          
        public ObservableCollection<F361538_Info> F361538_InfoListShow
        {
            // After each successful page load this is assigned the same instance as
            // F361538_InfoListSource, so clearing or adding to either one changes both.
            get { return GetValue(() => F361538_InfoListShow); }
            set { SetValue(() => F361538_InfoListShow, value); }

        }
        /// <summary>
        /// 证券指令汇总表
        /// </summary>          
        public ObservableCollection<F361538_Info> F361538_InfoListSumShow
        {
            // Filled only by StkDirectSumQry with grouped rows. btnSumAction clears it first, and
            // OpenSumWindow binds it to the summary grid for tab 0.
            get { return GetValue(() => F361538_InfoListSumShow); }
            set { SetValue(() => F361538_InfoListSumShow, value); }

        }

        /// <summary>
        /// 期货展示表
        /// </summary>          
        public ObservableCollection<F361572_Info> F361572_InfoListShow
        {
            // Shares its instance with F361572_InfoListSource after a successful load, the same
            // way the tab 0 pair does.
            get { return GetValue(() => F361572_InfoListShow); }
            set { SetValue(() => F361572_InfoListShow, value); }

        }
        /// <summary>
        /// 期货指令汇总表
        /// </summary>          
        public ObservableCollection<F361572_Info> F361572_InfoListSumShow
        {
            // Filled by MelvinexDirectSumQry after btnSumAction clears it, and shown by
            // OpenSumWindow for tab 1.
            get { return GetValue(() => F361572_InfoListSumShow); }
            set { SetValue(() => F361572_InfoListSumShow, value); }

        }

        /// <summary>
        /// 策略展示表
        /// </summary>          
        public ObservableCollection<F361585_Info> F361585_InfoListShow
        {
            // Shares its instance with F361585_InfoListSource after a successful load.
            get { return GetValue(() => F361585_InfoListShow); }
            set { SetValue(() => F361585_InfoListShow, value); }

        }

        /// <summary>
        /// 策略指令汇总表
        /// </summary>          
        public ObservableCollection<F361585_Info> F361585_InfoListSumShow
        {
            // Filled by StrategyDirectSumQry and shown by OpenSumWindow for tab 2.
            get { return GetValue(() => F361585_InfoListSumShow); }
            set { SetValue(() => F361585_InfoListSumShow, value); }

        }


        /// <summary>
        /// 证券数据源
        /// </summary>
        public ObservableCollection<F361538_Info> F361538_InfoListSource
        {
            // Accumulates every page fetched for tab 0. Pages are appended, never replaced, until
            // SearchData clears the list for a new search.
            get { return GetValue(() => F361538_InfoListSource); }
            set { SetValue(() => F361538_InfoListSource, value); }
        }

        /// <summary>
        /// 期货指令数据源
        /// </summary>
        public ObservableCollection<F361572_Info> F361572_InfoListSource
        {
            // Accumulates every page fetched for tab 1 until SearchData clears it.
            get { return GetValue(() => F361572_InfoListSource); }
            set { SetValue(() => F361572_InfoListSource, value); }
        }

        /// <summary>
        /// 策略指令数据源
        /// </summary>
        public ObservableCollection<PBOX.DirectQry.Sdk.Model.F361585_Info> F361585_InfoListSource
        {
            // Accumulates every page fetched for tab 2 until SearchData clears it.
            get { return GetValue(() => F361585_InfoListSource); }
            set { SetValue(() => F361585_InfoListSource, value); }
        }

        /// <summary>
        /// 指令过账状态数据
        /// </summary>
        public ObservableCollection<PBOX.DirectQry.Models.DirectStatusInfo> DirectStatusList
        {
            // Built in the constructor from a system dictionary lookup. When the lookup returns
            // entries, index 0 is a synthetic "全部" entry with status ' ', followed by one entry
            // per dictionary item.
            get { return GetValue(() => DirectStatusList); }
            set { SetValue(() => DirectStatusList, value); }
        }

        /// <summary>
        /// 篮子指令流水数据源
        /// </summary>
        public ObservableCollection<BasketDirect_Info> F361539_BasketSource
        {
            // Accumulates basket rows across BasKetDirectJourQry calls until SearchData clears it;
            // F361539_BasketSourceShow is later assigned this same instance.
            get { return GetValue(() => F361539_BasketSource); }
            set { SetValue(() => F361539_BasketSource, value); }
        }


        /// <summary>
        /// 篮子指令流水展示数据源
        /// </summary>
        public ObservableCollection<BasketDirect_Info> F361539_BasketSourceShow
        {
            // Cleared by SearchData before a new basket search and exported by ClickCommand03.
            get { return GetValue(() => F361539_BasketSourceShow); }
            set { SetValue(() => F361539_BasketSourceShow, value); }
        }

        /// <summary>
        /// 篮子指令流水汇总数据源
        /// </summary>
        public ObservableCollection<F361538_Info> F361538_BasketSourceSumShow
        {
            // Holds F361538_Info rows because BasketDirectJourSumQry runs the F361538 command, not
            // the basket command. OpenSumWindow shows it for tab 3.
            get { return GetValue(() => F361538_BasketSourceSumShow); }
            set { SetValue(() => F361538_BasketSourceSumShow, value); }
        }

        /// <summary>
        /// 篮子指令状态
        /// </summary>
        public DirectStatusInfo BasketDirectStatus
        {
            // The status filter sent by both basket queries. Like the other three statuses it
            // starts on DirectStatusList[0].
            get { return GetValue(() => BasketDirectStatus); }
            set { SetValue(() => BasketDirectStatus, value); }
        }

        /// <summary>
        /// 篮子明细数据源
        /// </summary>
        public ObservableCollection<F361017_Info> F361017_InfoList
        {
            // Replaced with an empty collection before each detail request and then with the
            // response result when the request succeeds.
            get { return GetValue(() => F361017_InfoList); }
            set { SetValue(() => F361017_InfoList, value); }
        }


        /// <summary>
        /// 篮子明细展示数据源
        /// </summary>
        public ObservableCollection<F361017_Info> F361017_InfoListShow
        {
            // Cleared when no basket row is selected and when a new basket search starts;
            // otherwise assigned the detail result.
            get { return GetValue(() => F361017_InfoListShow); }
            set { SetValue(() => F361017_InfoListShow, value); }
        }

        /// <summary>
        /// 期货是否过账
        /// </summary>
        public DirectStatusInfo MelvinexDirectStatus
        {
            // Status filter sent as DirectStatus by both tab 1 queries.
            get { return GetValue(() => MelvinexDirectStatus); }
            set { SetValue(() => MelvinexDirectStatus, value); }
        }

        /// <summary>
        /// 证券是否过账
        /// </summary>
        public DirectStatusInfo StkDirectStatus
        {
            // Status filter sent as DirectStatus by both tab 0 queries.
            get { return GetValue(() => StkDirectStatus); }
            set { SetValue(() => StkDirectStatus, value); }
        }

        /// <summary>
        /// 策略是否过账
        /// </summary>
        public DirectStatusInfo StrategyDirectStatus
        {
            // Status filter sent as DirectStatus by both tab 2 queries.
            get { return GetValue(() => StrategyDirectStatus); }
            set { SetValue(() => StrategyDirectStatus, value); }
        }


        /// <summary>
        /// 交易单元来源
        /// </summary>
        private ObservableCollection<F361502_Info> TUSource { get; set; }
        /// <summary>
        /// 期货交易单元来源
        /// </summary>
        private ObservableCollection<F361502_Info> FTUSource { get; set; }
        /// <summary>
        /// 策略交易单元来源
        /// </summary>
        private ObservableCollection<F361502_Info> STUSource { get; set; }
        /// <summary>
        /// 篮子交易单元来源
        /// </summary>
        private ObservableCollection<F361502_Info> BasketTUSource { get; set; }
        /// <summary>
        /// 机构来源
        /// </summary>
        public ObservableCollection<F120061_Info> branchList
        {
            // The caller's branch list, kept as the same instance; the three per-tab selections
            // below are copies of it.
            get { return GetValue(() => branchList); }
            set { SetValue(() => branchList, value); }
        }
        /// <summary>
        /// 机构选择
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNo
        {
            // Branch selection used by tab 0 and by both basket queries. Its BranchNo values are
            // joined with commas into the EnBranchNo request field, and a null collection sends
            // "".
            get { return GetValue(() => EnBranchNo); }
            set { SetValue(() => EnBranchNo, value); }
        }
        /// <summary>
        /// 期货机构选择
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNoMelvinex
        {
            // Branch selection used only by the tab 1 queries.
            get { return GetValue(() => EnBranchNoMelvinex); }
            set { SetValue(() => EnBranchNoMelvinex, value); }
        }
        /// <summary>
        /// 策略机构选择
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNoStrategy
        {
            // Branch selection used only by the tab 2 queries.
            get { return GetValue(() => EnBranchNoStrategy); }
            set { SetValue(() => EnBranchNoStrategy, value); }
        }

        #region ModelControl 
        /// <summary>
        /// 股票数据Grid
        /// </summary>
        public HsDataGrid dgStkDirect { get; set; }

        /// <summary>
        /// 期货数据Grid
        /// </summary>
        public HsDataGrid dgFuDirect { get; set; }

        /// <summary>
        /// 策略数据Grid
        /// </summary>
        public HsDataGrid dgStrategyDirect { get; set; }

        /// <summary>
        /// 篮子流水数据Grid
        /// </summary>
        public HsDataGrid dgBasketDirectJour { get; set; }
        #endregion

        /// <summary>
        /// 交易日历
        /// </summary>
        public F360041_Info Ptarg
        {
            // Its InitDate feeds End_Date in the constructor and the InitDate field of the tab 1
            // and tab 2 requests.
            get { return GetValue(() => Ptarg); }
            set { SetValue(() => Ptarg, value); }
        }

        /// <summary>
        /// 系统信息设置
        /// </summary>
        public F110002_Info SysArg
        {
            // Its InitDate feeds Begin_Date in the constructor and the InitDate field of the tab 0
            // and basket requests.
            get { return GetValue(() => SysArg); }
            set { SetValue(() => SysArg, value); }
        }

        /// <summary>
        /// 忙碌
        /// </summary>
        public Boolean IsLoadedOfCode { get { return GetValue(() => IsLoadedOfCode); } set { SetValue(() => IsLoadedOfCode, value); } }

        /// <summary>
        /// 查询按钮是否可用
        /// </summary>
        public Boolean IsQueryButtonEnabled { get { return GetValue(() => IsQueryButtonEnabled); } set { SetValue(() => IsQueryButtonEnabled, value); } }
        /// <summary>
        /// 汇总按钮是否可用
        /// </summary>
        public Boolean IsSumButtonEnabled { get { return GetValue(() => IsSumButtonEnabled); } set { SetValue(() => IsSumButtonEnabled, value); } }


        /// <summary>
        /// 开始验证
        /// </summary>
        public Boolean IsStartValidation { get { return GetValue(() => IsStartValidation); } set { SetValue(() => IsStartValidation, value); } }

        /// <summary>
        /// 是否含有错误
        /// </summary>
        public Boolean HasError { get { return GetValue(() => HasError); } set { SetValue(() => HasError, value); } }

        /// <summary>
        /// 关键字
        /// </summary>
        public String SearchKey { get { return GetValue(() => SearchKey); } set { SetValue(() => SearchKey, value); } }

        /// <summary>
        /// 交易单元
        /// </summary>
        public ObservableCollection<F361502_Info> TradeUnitSource { get { return GetValue(() => TradeUnitSource); } set { SetValue(() => TradeUnitSource, value); } }

        /// <summary>
        /// 交易单元
        /// </summary>
        public F361502_Info TradeUnitCheckItem { get { return GetValue(() => TradeUnitCheckItem); } set { SetValue(() => TradeUnitCheckItem, value); } }

        /// <summary>
        /// Sent as TotalAction by every sum query. btnSumAction sets it to 1 and nothing here
        /// resets it.
        /// </summary>
        public Int32 _TotalFlag;

        /// <summary>
        /// 分组条件
        /// </summary>
        public String _GroupColumns;

        /// <summary>
        /// 汇总条件
        /// </summary>
        public String _ComputeColumns;

        /// <summary>
        /// 分组条件
        /// </summary>
        public String _GroupbyString;
        #endregion

        #region Construction


        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="MenuId"></param>
        /// <param name="SysArg"></param>
        /// <param name="Ptarg"></param>
        /// <param name="list"></param>
        public DirectAuditVM(Int32 MenuId, F110002_Info SysArg, F360041_Info Ptarg, object list, ObservableCollection<F361502_Info> TradeUnit_Source, ObservableCollection<F361502_Info> FTradeUnit_Source, ObservableCollection<F361502_Info> STradeUnit_Source, ObservableCollection<F361502_Info> BasketTradeUnit_Source)
        {
            // The three grouping strings start empty; btnSumAction rebuilds them before every
            // summary.
            _GroupColumns = "";
            _ComputeColumns = "";
            _GroupbyString = "";

            // The dates arrive as ints in yyyyMMdd form; ToString followed by ParseExact with that
            // exact pattern turns each into a DateTime at midnight.
            var culture = new CultureInfo("zh-CN", true);

            _MenuId = MenuId;
            // All four paging cursors start empty, so the first query on each tab asks for the
            // first page.
            position = position_melvinex = position_strategy = PtTradeUnit = "";
            position_basket = "";
            this.SysArg = SysArg;
            this.Ptarg = Ptarg;
            Begin_Date = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", culture);
            End_Date = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", culture);

            // Every list is created here because the query callbacks call Add on the Source lists
            // and btnSumAction calls Clear on the SumShow lists, with no null check.
            F361538_InfoListSource = new ObservableCollection<F361538_Info>();
            F361572_InfoListSource = new ObservableCollection<F361572_Info>();
            F361585_InfoListSource = new ObservableCollection<F361585_Info>();

            F361538_InfoListShow = new ObservableCollection<F361538_Info>();
            F361572_InfoListShow = new ObservableCollection<F361572_Info>();
            F361585_InfoListShow = new ObservableCollection<F361585_Info>();

            F361538_InfoListSumShow = new ObservableCollection<F361538_Info>();
            F361572_InfoListSumShow = new ObservableCollection<F361572_Info>();
            F361585_InfoListSumShow = new ObservableCollection<F361585_Info>();

            F361539_BasketSource = new ObservableCollection<BasketDirect_Info>();
            F361538_BasketSourceSumShow = new ObservableCollection<F361538_Info>();
            F361539_BasketSourceShow = new ObservableCollection<BasketDirect_Info>();
            F361017_InfoListShow = new ObservableCollection<F361017_Info>();

            // The list argument is typed object but is cast directly, so it must actually be an
            // ObservableCollection<F120061_Info>; any other type makes the cast throw.
            var bList = (ObservableCollection<F120061_Info>)list;
            branchList = bList;
            // Skip(0) feeds the constructor an enumeration, so each tab gets its own collection
            // holding the same branch objects. Changing one tab's selection leaves branchList and
            // the other tabs untouched.
            EnBranchNo = new ObservableCollection<F120061_Info>(bList.Skip(0));
            EnBranchNoMelvinex = new ObservableCollection<F120061_Info>(bList.Skip(0));
            EnBranchNoStrategy = new ObservableCollection<F120061_Info>(bList.Skip(0));

            buttontip = "高级";

            // The sum button starts enabled. The query button has no start value here and is set
            // by the first query.
            IsSumButtonEnabled = true;
            isGVisibility = Visibility.Collapsed;
            DirectStatusList = new ObservableCollection<DirectStatusInfo>();
            // Reads the system dictionary entry "37040", passing the array { "!" } as the second
            // argument. Each returned item supplies a SubEntry, converted to the status char, and
            // a DictPrompt shown as the status name.
            var list1 = HSUF.Framework.HsufContext.UfcDic.GetSysDictionaryByDictEntry("37040", new string[] { "!" });
            if (list1 != null && list1.Count > 0)
            {
                // The "全部" entry is inserted first, so its space char is the status the queries
                // send until the user picks another one.
                DirectStatusList.Add(new DirectStatusInfo
                {
                    DirectStatus = ' ',
                    StatusName = "全部"
                });
                foreach (var t in list1)
                    DirectStatusList.Add(new DirectStatusInfo
                    {
                        DirectStatus = Convert.ToChar(t.SubEntry),
                        StatusName = t.DictPrompt,
                    });
            }
            // Every tab starts on the first status entry, which is "全部" whenever the dictionary
            // lookup returned items.
            StrategyDirectStatus = MelvinexDirectStatus = StkDirectStatus = BasketDirectStatus = DirectStatusList[0];
            // The four trade-unit sources are copied into new collections, so later changes to the
            // caller's collections do not reach this view model.
            TUSource = new ObservableCollection<F361502_Info>(TradeUnit_Source);
            FTUSource = new ObservableCollection<F361502_Info>(FTradeUnit_Source);
            STUSource = new ObservableCollection<F361502_Info>(STradeUnit_Source);
            BasketTUSource = new ObservableCollection<F361502_Info>(BasketTradeUnit_Source);
            // Builds TradeUnitSource for the current tab and selects the "全部" row. This must
            // happen before LoadedAction, because every query reads TradeUnitCheckItem.TradeUnit.
            TradeUnitSet();
        }
        #endregion

        #region command
        /// <summary>
        /// 导出命令
        /// </summary>
        public ICommand ClickCommand01
        {
            // The getter returns a new command each time, and the lambda reads
            // F361538_InfoListShow when it runs, so it exports whatever that property holds at
            // that moment.
            get { return new RelayCommand(() => DataExport(F361538_InfoListShow, "证券指令信息数据")); }
        }

        /// <summary>
        /// 导出命令
        /// </summary>
        public ICommand ClickCommand
        {
            // Exports F361572_InfoListShow as it is at execution time.
            get { return new RelayCommand(() => DataExport(F361572_InfoListShow, "期货指令信息数据")); }
        }

        /// <summary>
        /// 导出命令
        /// </summary>
        public ICommand ClickCommand02
        {
            // Exports F361585_InfoListShow as it is at execution time.
            get { return new RelayCommand(() => DataExport(F361585_InfoListShow, "策略指令信息数据")); }
        }

        /// <summary>
        /// 导出命令
        /// </summary>
        public ICommand ClickCommand03
        {
            // Exports the basket rows in F361539_BasketSourceShow as they are at execution time.
            get { return new RelayCommand(() => DataExport(F361539_BasketSourceShow, "篮子指令流水数据")); }
        }

        /// <summary>
        /// 高级命令
        /// </summary>
        public ICommand btnExClickCommand
        {
            get
            {
                // Each get returns a new RelayCommand wrapping btnExAction.
                return new RelayCommand(btnExAction);
            }
        }

        /// <summary>
        /// 查询命令
        /// </summary>
        public ICommand SearchButtonClick
        {
            get
            {
                // IsStartValidation is raised before HasError is read; the search only runs when
                // HasError is false at that point.
                return new RelayCommand(() =>
                {
                    IsStartValidation = true;
                    if (HasError)
                        return;
                    SearchData();
                });
            }
        }


        /// <summary>
        /// 下一批命令
        /// </summary>
        public ICommand btnNextClickCommand
        {
            get
            {
                // Loads the next page of the current tab without clearing anything; see
                // btnNextAction.
                return new RelayCommand(btnNextAction);
            }
        }


        /// <summary>
        /// 汇总命令
        /// </summary>
        public ICommand btnSumCommand
        {
            get
            {
                // Builds the grouping settings and runs the current tab's summary query; see
                // btnSumAction.
                return new RelayCommand(btnSumAction);
            }
        }


        /// <summary>
        /// 切换篮子指令
        /// </summary>
        public ICommand BasketDirectChangedCommand
        {
            // Refreshes the basket detail rows for basketItemSelected.
            get { return new RelayCommand(ReqBasketInvestDetail); }
        }
        #endregion

        #region Action
        /// <summary>
        /// 界面业务数据的安全加载处理
        /// </summary>
        public override void LoadedAction()
        {
            // Users whose operator branch is the main branch get an enabled branch chooser;
            // everyone else gets it disabled.
            if (HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch == HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo)
                isEnable = true;
            else
                isEnable = false;

            // Loads the first page of tab 1, then tabs 0 and 2, then the basket tab. All four send
            // the TradeUnitCheckItem built for the current tab, normally the "全部" row, which
            // becomes an empty TradeUnit filter.
            MelvinexDirectQry();
            // Whether a row is selected depends on F361572_InfoListSource having rows once
            // MelvinexDirectQry returns; when it is empty, fuTSource is set to "" instead.
            if (F361572_InfoListSource.Count > 0)
                fuItemSelected = F361572_InfoListSource.First();
            else
                fuTSource = "";

            // Same pattern for tab 0: query, then select the first row or set stkTSource to "".
            StkDirectQry();
            if (F361538_InfoListSource.Count > 0)
                stkItemSelected = F361538_InfoListSource.First();
            else
                stkTSource = "";

            // Same pattern for tab 2, using strategyItemSelected and strategyTSource.
            StrategyDirectQry();
            if (F361585_InfoListSource.Count > 0)
                strategyItemSelected = F361585_InfoListSource.First();
            else
                strategyTSource = "";
            // The basket query selects its own first row inside its callback, so no selection step
            // follows it here.
            BasKetDirectJourQry();
        }

        /// <summary>
        /// 点击按钮时，设置开始日期&结束日期
        /// </summary>
        public void ToggleButtonAction()
        {
            var culture = new CultureInfo("zh-CN", true);
            // End_Date becomes the operator's InitDate at 23:00 and Begin_Date the same day at
            // 00:00. Formatted as yyyyMMdd, both give the same int, so the queries cover that one
            // day.
            End_Date = DateTime.ParseExact(HSUF.Framework.HsufContext.CurrOpeartor.InitDate.ToString(), "yyyyMMdd", culture).AddHours(23);
            Begin_Date = DateTime.ParseExact(HSUF.Framework.HsufContext.CurrOpeartor.InitDate.ToString(), "yyyyMMdd", culture);
        }

        /// <summary>
        /// 高级
        /// </summary>
        private void btnExAction()
        {
            // Any buttontip other than "收起" counts as collapsed, so the first click always
            // expands.
            if (buttontip == "收起")
            {
                buttontip = "高级";
                isGVisibility = Visibility.Collapsed;
            }
            else
            {
                buttontip = "收起";
                isGVisibility = Visibility.Visible;
            }

        }



        /// <summary>
        /// 汇总
        /// </summary>
        private void btnSumAction()
        {
            // TotalAction 1 is what the sum queries send. The three strings are emptied so columns
            // from an earlier summary cannot leak into this one.
            _TotalFlag = 1;
            _GroupColumns = "";
            _GroupbyString = "";
            _ComputeColumns = "";
            // Raises validation and stops before any grid or list is touched if HasError is true.
            IsStartValidation = true;
            if (HasError)
                return;
            // Defaults to the stock grid. Any tabindex outside 0 to 3 keeps this list and leaves
            // _ComputeColumns empty, and then no sum query runs.
            ObservableCollection<DataGridGroupModel> sumOpDataGridModels = dgStkDirect.DataGridGroupList;
            if (tabindex == 0)
            {
                sumOpDataGridModels = dgStkDirect.DataGridGroupList;
                // Each compute string begins with a comma and takes min(client_name) plus one
                // summed amount. Tabs 0, 1 and 3 sum entrust_amount; tab 2 sums report_amount.
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }
            else if (tabindex == 1)
            {
                sumOpDataGridModels = dgFuDirect.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }
            else if (tabindex == 2)
            {
                sumOpDataGridModels = dgStrategyDirect.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(report_amount) as report_amount";
            }
            else if (tabindex == 3)
            {
                sumOpDataGridModels = dgBasketDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }

            // Joins the Key of every checked group model with commas, in grid order. For example,
            // with keys k1, k2 and k3 and only k1 and k3 checked, the result is "k1,k3".
            for (int i = 0; i < sumOpDataGridModels.Count; i++)
            {
                if (sumOpDataGridModels[i].IsChecked)
                {
                    if (string.IsNullOrWhiteSpace(_GroupColumns))
                    {
                        _GroupColumns += sumOpDataGridModels[i].Key;
                    }
                    else
                    {
                        _GroupColumns = _GroupColumns + "," + sumOpDataGridModels[i].Key;
                    }
                }
            }
            // When no group column is checked, "0" is sent in place of an empty list.
            if (string.IsNullOrWhiteSpace(_GroupColumns))
            {
                _GroupColumns = "0";
            }
            // GroupbyString is sent with the same text as GroupColumns.
            _GroupbyString = _GroupColumns;
            // All four summary lists are cleared, not only the current tab's, so a summary window
            // never shows rows from an earlier summary.
            F361538_InfoListSumShow.Clear();
            F361572_InfoListSumShow.Clear();
            F361585_InfoListSumShow.Clear();
            F361538_BasketSourceSumShow.Clear();
            // Only the current tab's sum query runs; its callback fills the matching list and
            // opens the window.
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

        /// <summary>
        /// 切换交易单元选择框
        /// </summary>
        private void TradeUnitSet()
        {
            // Each branch copies its tab's trade-unit source into a new collection before
            // inserting the placeholder. The stored sources never gain the "全部" row, so repeated
            // tab switches do not stack placeholders.
            if (tabindex == 0)
            {
                TradeUnitSource = new ObservableCollection<F361502_Info>(TUSource);
                F361502_Info f361502 = new F361502_Info();
                // The placeholder's TradeUnit "全部" is what every query maps to an empty TradeUnit
                // filter. It is also what IsAccountOrUnitExist finds when SearchKey is "全部".
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                // Selecting the placeholder and setting SearchKey to "全部" together make the next
                // SearchData pass its existence check and query every trade unit.
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
                return;
            }

            if (tabindex == 1)
            {
                // Tab 1 uses the futures trade-unit source with the same "全部" placeholder.
                TradeUnitSource = new ObservableCollection<F361502_Info>(FTUSource);
                F361502_Info f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
                return;
            }

            if (tabindex == 2)
            {
                // Tab 2 uses the strategy trade-unit source with the same placeholder.
                TradeUnitSource = new ObservableCollection<F361502_Info>(STUSource);
                F361502_Info f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
                return;
            }

            if (tabindex == 3)
            {
                // Tab 3 uses the basket trade-unit source. Any other tabindex leaves
                // TradeUnitSource and the selection unchanged.
                TradeUnitSource = new ObservableCollection<F361502_Info>(BasketTUSource);
                F361502_Info f361502 = new F361502_Info();
                f361502.TradeUnit = "全部";
                f361502.ClientName = " ";
                TradeUnitSource.Insert(0, f361502);
                TradeUnitCheckItem = f361502;
                SearchKey = "全部";
            }
        }
        /// <summary>
        /// 打开汇总界面
        /// </summary>
        public void OpenSumWindow()
        {
            // Each branch passes the tab's number (361538, 361572, 361585 or 361539) and its
            // grid's group list to SummaryInfoView, hands the menu id and a close callback to its
            // SummaryInfoVM, and binds dataGrid01 to the tab's summary list.
            if (tabindex == 0)
            {
                // The DataContext is cast to SummaryInfoVM without a check, so the view must set
                // that type as its context.
                var view = new SummaryInfoView(361538, dgStkDirect.DataGridGroupList);
                ((SummaryInfoVM)(view.DataContext)).MenuId = _MenuId;
                ((SummaryInfoVM)(view.DataContext)).CloseWindow = () =>
                {
                    // The close callback captures this view instance, letting the view model close
                    // its own window.
                    view.Close();
                };
                view.dataGrid01.ItemsSource = F361538_InfoListSumShow;
                // The first window in Application.Current.Windows becomes the owner. ShowDialog
                // blocks until the summary window is closed.
                view.Owner = Application.Current.Windows[0];
                view.ShowDialog();
            }
            else if (tabindex == 1)
            {
                // Tab 1 shows F361572_InfoListSumShow.
                var view = new SummaryInfoView(361572, dgFuDirect.DataGridGroupList);
                ((SummaryInfoVM)(view.DataContext)).MenuId = _MenuId;
                ((SummaryInfoVM)(view.DataContext)).CloseWindow = () =>
                {
                    view.Close();
                };
                view.dataGrid01.ItemsSource = F361572_InfoListSumShow;
                view.Owner = Application.Current.Windows[0];
                view.ShowDialog();
            }
            else if (tabindex == 2)
            {
                // Tab 2 shows F361585_InfoListSumShow.
                var view = new SummaryInfoView(361585, dgStrategyDirect.DataGridGroupList);
                ((SummaryInfoVM)(view.DataContext)).MenuId = _MenuId;
                ((SummaryInfoVM)(view.DataContext)).CloseWindow = () =>
                {
                    view.Close();
                };
                view.dataGrid01.ItemsSource = F361585_InfoListSumShow;
                view.Owner = Application.Current.Windows[0];
                view.ShowDialog();
            }

            else if (tabindex == 3)
            {
                // Tab 3 passes 361539 but shows F361538_BasketSourceSumShow, the F361538 rows that
                // BasketDirectJourSumQry collected.
                var view = new SummaryInfoView(361539, dgBasketDirectJour.DataGridGroupList);
                ((SummaryInfoVM)(view.DataContext)).MenuId = _MenuId;
                ((SummaryInfoVM)(view.DataContext)).CloseWindow = () =>
                {
                    view.Close();
                };
                view.dataGrid01.ItemsSource = F361538_BasketSourceSumShow;
                view.Owner = Application.Current.Windows[0];
                view.ShowDialog();
            }
        }

        /// <summary>
        /// 证券指令信息查询
        /// </summary>
        private void StkDirectQry()
        {
            // Marks the view busy and disables the query button. The callback restores both flags
            // on success and on error alike.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Sends ActionIn 0 and asks for 50 rows after the cursor in position. TradeUnit "全部"
            // becomes "", and the dates go out as yyyyMMdd ints. EnBranchNo is a comma list of
            // branch numbers: branches "1" and "3" give "1,3".
            _Context.CmdManger.F361538_Command.Execute(new F361538_Request
            {
                ActionIn = 0,
                MenuId = _MenuId,
                DirectStatus = StkDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position,
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray())
            }, wr =>
            {
                // On error a communication message box is shown and the lists stay as they were.
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            // Rows are appended, not swapped in, so repeated calls from
                            // btnNextAction build one growing list.
                            foreach (var resultOrderInfo in wr.Result)
                            {
                                F361538_InfoListSource.Add(resultOrderInfo);
                            }
                            // The cursor moves to the last row's PositionStr, so the next call
                            // starts after it. When the page is empty the cursor is left
                            // unchanged.
                            if (F361538_InfoListSource.Count > 0)
                                position = F361538_InfoListSource.LastOrDefault()?.PositionStr;
                        }
                        // The display property is pointed at the Source instance itself, even when
                        // the page was empty.
                        F361538_InfoListShow = F361538_InfoListSource;

                    }
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Runs after both the success and error branches, so the busy flag and query
                // button are always restored.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;

            });
        }

        /// <summary>
        /// 证券指令信息汇总查询
        /// </summary>
        private void StkDirectSumQry()
        {
            // Uses the sum button's enabled flag instead of the query button's, so a summary and a
            // page load each lock only their own button.
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            // Same filters as StkDirectQry but with no RequestNum or PositionStr. It adds the
            // TotalAction, GroupColumns, ComputeColumns and GroupbyString that btnSumAction
            // prepared.
            _Context.CmdManger.F361538_Command.Execute(new F361538_Request
            {
                ActionIn = 0,
                MenuId = _MenuId,
                DirectStatus = StkDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            }, wr =>
            {
                if (!wr.IsError)
                {
                    // Grouped rows go to F361538_InfoListSumShow, which btnSumAction has just
                    // cleared.
                    if (wr.Result.Count > 0)
                    {
                        foreach (var resultOrderInfo in wr.Result)
                        {
                            F361538_InfoListSumShow.Add(resultOrderInfo);
                        }
                    }
                    // The window opens on every successful reply, even one with no rows, and
                    // OpenSumWindow picks it by the current tabindex.
                    OpenSumWindow();
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Restored in all cases, but only after OpenSumWindow's modal dialog has closed,
                // since it is called before these lines.
                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;

            });
        }

        /// <summary>
        /// 期货指令信息查询
        /// </summary>
        private void MelvinexDirectQry()
        {
            // Same busy and button handling as StkDirectQry.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Differs from the tab 0 request in ActionIn 2, the tab 1 status and cursor,
            // Ptarg.InitDate instead of SysArg.InitDate, and the EnBranchNoMelvinex branch list.
            _Context.CmdManger.F361572_Command.Execute(new F361572_Request
            {
                ActionIn = 2,
                MenuId = _MenuId,
                DirectStatus = MelvinexDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position_melvinex,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoMelvinex == null ? "" : string.Join(",", EnBranchNoMelvinex.Select(s => s.BranchNo).ToArray())
            }, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            // Appends the page to F361572_InfoListSource so next-page calls build
                            // one list.
                            foreach (var resultOrderInfo in wr.Result)
                            {
                                F361572_InfoListSource.Add(resultOrderInfo);
                            }

                            // Moves position_melvinex to the last row's PositionStr; an empty page
                            // leaves it unchanged.
                            if (F361572_InfoListSource.Count > 0)
                                position_melvinex = F361572_InfoListSource.LastOrDefault()?.PositionStr;
                        }
                        // Display and Source become the same instance.
                        F361572_InfoListShow = F361572_InfoListSource;

                    }
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Flags reset after both success and error.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;

            });
        }

        /// <summary>
        /// 期货指令信息汇总查询
        /// </summary>
        private void MelvinexDirectSumQry()
        {
            // Disables only the sum button while the grouped query runs.
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            // Unlike the tab 0 sum request, this one also sends RequestNum 50 alongside the
            // grouping fields.
            _Context.CmdManger.F361572_Command.Execute(new F361572_Request
            {
                ActionIn = 2,
                MenuId = _MenuId,
                DirectStatus = MelvinexDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoMelvinex == null ? "" : string.Join(",", EnBranchNoMelvinex.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            }, wr =>
            {
                if (!wr.IsError)
                {
                    // Fills F361572_InfoListSumShow with the grouped rows.
                    if (wr.Result.Count > 0)
                    {
                        foreach (var resultOrderInfo in wr.Result)
                        {
                            F361572_InfoListSumShow.Add(resultOrderInfo);
                        }
                    }
                    // Opens the summary window for the current tab whenever the reply is not an
                    // error.
                    OpenSumWindow();
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Restored after the modal window closes or after an error.
                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;

            });
        }


        /// <summary>
        /// 策略指令信息查询
        /// </summary>
        private void StrategyDirectQry()
        {
            // Same busy and button handling as the other page queries.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Sends ActionIn 4 with the tab 2 status, cursor and EnBranchNoStrategy branches, and
            // Ptarg.InitDate like tab 1.
            _Context.CmdManger.F361585_Command.Execute(new F361585_Request
            {
                ActionIn = 4,
                MenuId = _MenuId,
                DirectStatus = StrategyDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position_strategy,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoStrategy == null ? "" : string.Join(",", EnBranchNoStrategy.Select(s => s.BranchNo).ToArray())
            }, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            // Appends the page to F361585_InfoListSource.
                            foreach (var resultOrderInfo in wr.Result)
                            {
                                F361585_InfoListSource.Add(resultOrderInfo);
                            }
                            // Moves position_strategy to the last row's PositionStr; an empty page
                            // leaves it unchanged.
                            if (F361585_InfoListSource.Count > 0)
                                position_strategy = F361585_InfoListSource.LastOrDefault()?.PositionStr;
                        }
                        // Display and Source become the same instance.
                        F361585_InfoListShow = F361585_InfoListSource;
                    }
                }
                else
                {
                    Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Flags reset after both success and error.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;

            });
        }
        /// <summary>
        /// Grouped query for tab 2, called by btnSumAction after it sets the grouping strings. It
        /// sends the tab 2 filters plus RequestNum 50 and the four total fields.
        /// </summary>
        public void StrategyDirectSumQry()
        {
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            _Context.CmdManger.F361585_Command.Execute(new F361585_Request
            {
                ActionIn = 4,
                MenuId = _MenuId,
                DirectStatus = StrategyDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = Ptarg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoStrategy == null ? "" : string.Join(",", EnBranchNoStrategy.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            }, wr =>
            {
                // Unlike the tab 0 and tab 1 sum callbacks, this one checks Result for null, and
                // the window opens only when Result is not null.
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            foreach (var resultOrderInfo in wr.Result)
                            {
                                F361585_InfoListSumShow.Add(resultOrderInfo);
                            }
                        }
                        OpenSumWindow();
                    }
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Restored after the window closes, on an error, or when Result is null.
                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;

            });
        }

        /// <summary>
        /// 篮子指令信息查询
        /// </summary>
        private void BasKetDirectJourQry()
        {
            // Same busy and button handling as the other page queries.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Uses the basket command with ActionIn 6 and RequestNum 0, the basket status and
            // cursor, SysArg.InitDate, and the tab 0 branch selection EnBranchNo.
            _Context.CmdManger.F361539Basket_Direct_Command.Execute(new F361539_Basket_Direct_Request()
            {
                ActionIn = 6,
                MenuId = _MenuId,
                DirectStatus = BasketDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 0,
                PositionStr = position_basket,
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray())
            }, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            // Appends rows to F361539_BasketSource and moves position_basket to
                            // the last row's PositionStr.
                            foreach (var resultOrderInfo in wr.Result)
                            {
                                F361539_BasketSource.Add(resultOrderInfo);
                            }
                            if (F361539_BasketSource.Count > 0)
                                position_basket = F361539_BasketSource.LastOrDefault()?.PositionStr;
                        }
                        // The display property becomes the Source instance.
                        F361539_BasketSourceShow = F361539_BasketSource;
                        // Selects the first basket row, or null when the list is empty.
                        // ReqBasketInvestDetail reads this selection.
                        basketItemSelected = F361539_BasketSource.FirstOrDefault();

                    }
                }
                else
                {
                    // On error the message box is shown and basketItemSelected is left as it was.
                    Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            });
        }

        /// <summary>
        /// 篮子指令信息汇总查询
        /// </summary>
        private void BasketDirectJourSumQry()
        {
            // Disables only the sum button.
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            // The basket summary runs through the F361538 command with ActionIn 6. The cursor is
            // "" and RequestNum is 0, so it never depends on basket paging; the rows go to
            // F361538_BasketSourceSumShow.
            _Context.CmdManger.F361538_Command.Execute(new F361538_Request()
            {
                ActionIn = 6,
                MenuId = _MenuId,
                DirectStatus = BasketDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 0,
                PositionStr = "",
                InitDate = SysArg.InitDate,
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            }, wr =>
            {
                if (!wr.IsError)
                {
                    // Adds the grouped rows to the basket summary list that btnSumAction cleared.
                    if (wr.Result.Count > 0)
                    {
                        foreach (var resultOrderInfo in wr.Result)
                        {
                            F361538_BasketSourceSumShow.Add(resultOrderInfo);
                        }
                    }
                    // Opens the tab 3 summary window on every successful reply.
                    OpenSumWindow();
                }
                else
                {
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                // Restored after the window closes or after an error.
                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;

            });
        }

        /// <summary>
        /// 指令信息查询
        /// </summary>
        public void DirectAuditReLoad()
        {
            // With no trade unit selected, SearchKey is emptied and no query runs.
            if (TradeUnitCheckItem == null)
            {
                SearchKey = "";
                return;
            }

            // Otherwise reloads the current tab from its first page.
            SearchData();
        }

        /// <summary>
        /// 指令信息查询
        /// </summary>
        private void SearchData()
        {
            // Each tab branch resets its cursor to "" and clears both its Show and Source lists
            // before querying, so a search always starts from the first page.
            if (tabindex == 0)
            {
                position = "";
                F361538_InfoListShow.Clear();
                F361538_InfoListSource.Clear();
                // The trade-unit check needs SearchKey to equal a TradeUnit in TradeUnitSource.
                // "全部" passes because TradeUnitSet inserted that row; any unmatched key shows
                // "交易单元不存在" and queries nothing.
                if (IsAccountOrUnitExist(SearchKey))
                {
                    StkDirectQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }
                // The selection is decided from the list count as soon as StkDirectQry returns.
                if (F361538_InfoListSource.Count > 0)
                    stkItemSelected = F361538_InfoListSource.First();
                else
                    stkTSource = "";
                return;

            }
            // Tab 1 follows the same reset, check, query and select steps with its own cursor and
            // lists.
            if (tabindex == 1)
            {
                position_melvinex = "";
                F361572_InfoListShow.Clear();
                F361572_InfoListSource.Clear();
                if (IsAccountOrUnitExist(SearchKey))
                {
                    MelvinexDirectQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }
                if (F361572_InfoListSource.Count > 0)
                    fuItemSelected = F361572_InfoListSource.First();
                else
                    fuTSource = "";
                return;
            }

            // Tab 2 follows the same steps.
            if (tabindex == 2)
            {
                position_strategy = "";
                F361585_InfoListShow.Clear();
                F361585_InfoListSource.Clear();
                if (IsAccountOrUnitExist(SearchKey))
                {
                    StrategyDirectQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }
                if (F361585_InfoListSource.Count > 0)
                    strategyItemSelected = F361585_InfoListSource.First();
                else
                    strategyTSource = "";
                return;
            }
            // The basket tab skips the trade-unit existence check and also clears the detail rows
            // of the previously selected basket.
            if (tabindex == 3)
            {
                position_basket = "";
                F361539_BasketSourceShow.Clear();
                F361539_BasketSource.Clear();
                F361017_InfoListShow?.Clear();
                BasKetDirectJourQry();
                // Selects the first basket row if the list already has rows when the call returns;
                // the query callback sets this selection too.
                if (F361539_BasketSource.Count > 0)
                {
                    basketItemSelected = F361539_BasketSource.FirstOrDefault();
                }
            }

        }

        /// <summary>
        /// 下一批
        /// </summary>
        private void btnNextAction()
        {
            // Validation gate shared with the search and sum commands: nothing loads while
            // HasError is true.
            IsStartValidation = true;
            if (HasError)
                return;

            // The cursor and lists are not reset here, so the current tab's query continues after
            // the last loaded row and appends to what is already shown.
            if (tabindex == 0)
            {
                StkDirectQry();
                return;
            }

            if (tabindex == 1)
            {
                MelvinexDirectQry();
                return;
            }
            if (tabindex == 2)
            {
                StrategyDirectQry();
                return;
            }
            if (tabindex == 3)
            {
                // For the basket tab, the next call sends the cursor left by its previous load.
                BasKetDirectJourQry();
            }
        }


        /// <summary>
        /// 切换显示当前篮子明细
        /// </summary>        
        private void ReqBasketInvestDetail()
        {
            // With no basket selected, the detail list is cleared, if it exists, and no request is
            // sent.
            if (basketItemSelected == null)
            {
                F361017_InfoListShow?.Clear();
                return;
            }
            // A fresh empty list replaces the old detail source before the request.
            F361017_InfoList = new ObservableCollection<F361017_Info>();
            // Requests the detail rows of the selected basket by its InitDate and DirectNo.
            _Context.CmdManger.F361017_Command.Execute(new F361017_Request
            {
                MenuId = _MenuId,
                InitDate = basketItemSelected.InitDate,
                DirectNo = basketItemSelected.DirectNo
            }, wr =>
            {
                if (!wr.IsError)
                {
                    // On success, the result becomes both the detail source and the displayed
                    // list.
                    F361017_InfoList = wr.Result;
                    F361017_InfoListShow = F361017_InfoList;

                }
                else
                {
                    // On error the message box is shown, and F361017_InfoList stays as the empty
                    // list set before the request.
                    PBOX.Domain.Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }

        /// <summary>
        /// 搜索方法    
        /// </summary>
        /// <param name="searchKey">搜索关键字</param>
        /// <returns>true:存在；false:不存在</returns>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            // Scans TradeUnitSource in order and returns true at the first TradeUnit equal to
            // searchKey under ordinal, case-sensitive string equality. With "全部" the inserted
            // placeholder matches at index 0.
            bool isExist = true;
            foreach (F361502_Info f361502Info in TradeUnitSource)
            {
                if (f361502Info.TradeUnit == searchKey)
                {
                    return isExist;
                }
            }
            // Reached when nothing matched or TradeUnitSource is empty, and then the result is
            // false.
            isExist = false;
            return isExist;
        }

        #endregion
    }
}
