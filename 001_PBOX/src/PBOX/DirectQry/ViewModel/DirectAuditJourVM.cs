/*
 * Runs a four-tab query screen over instruction journal records for stock, futures, strategy and
 * basket instructions. Each tab has its own request type, paging cursor, source list, display list
 * and summary list. The constructor builds the date range, branch filters, status choices and
 * per-tab trade-unit lists, and then LoadedAction queries all four tabs once. The tabindex
 * property chooses which tab the shared search, next-page, summary and export actions work on, and
 * changing it rebuilds the trade-unit dropdown. Paging keeps a PositionStr cursor per tab that
 * SearchData resets and each page query moves forward. Summary queries reuse the filters, add
 * grouping strings built from the grid's checked group columns, and show their rows in a modal
 * summary window.
 */
using DirectQry.Sdk.Model;
using DirectQry.Sdk.Request;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core;
using PBOX.Domain;
using PBOX.DirectQry.Models;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Sdk.Request;
using PBOX.RiskQry.View;
using PBOX.RiskQry.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;


namespace PBOX.DirectQry.ViewModel
{
    /// <summary>
    /// Most state is split per tab, but TradeUnitCheckItem, SearchKey, Begin_Date and End_Date are
    /// read by every query. The four grouping fields below are read by every summary query, so a
    /// value chosen on one tab carries over to whichever tab runs next.
    /// </summary>
    public class DirectAuditJourVM : IsLoadedOneTime
    {
        #region 字段

        /// <summary>
        /// Menu id given by the caller; it goes out as MenuId on every request and is handed to the
        /// summary window's view model.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// Sent as TotalAction only in summary requests; it starts at 0 and btnSumAction sets it to
        /// 1 before any summary query runs.
        /// </summary>
        public int _TotalFlag = 0;

        /// <summary>
        /// Comma-joined keys of the checked group columns, rebuilt by btnSumAction on each summary;
        /// it holds "0" when no column is checked.
        /// </summary>
        public string _GroupColumns = "";

        /// <summary>
        /// Aggregate expressions for the summary request, chosen per tab by btnSumAction; every
        /// value it assigns begins with a comma.
        /// </summary>
        public string _ComputeColumns = "";
        /// <summary>
        /// Set by btnSumAction to the same text as _GroupColumns and sent as GroupbyString.
        /// </summary>
        public string _GroupbyString = "";

        #endregion

        #region 属性

        /// <summary>
        /// 窗口控件控制是否生效
        /// </summary>
        public bool isEnable
        {
            get { return GetValue(() => isEnable); }
            set { SetValue(() => isEnable, value); }
        }

        /// <summary>
        /// 开始时间 默认系统初始日期
        /// </summary>
        public DateTime Begin_Date
        {
            get { return GetValue(() => Begin_Date); }
            set { SetValue(() => Begin_Date, value); }
        }

        /// <summary>
        /// 结束时间 默认计算日期
        /// </summary>
        public DateTime End_Date
        {
            get { return GetValue(() => End_Date); }
            set { SetValue(() => End_Date, value); }
        }

        /// <summary>
        /// 高级  收起按钮标题
        /// </summary>
        public string buttontip
        {
            get { return GetValue(() => buttontip); }
            set { SetValue(() => buttontip, value); }
        }

        /// <summary>
        /// 数据位置
        /// </summary>
        public string position
        {
            // Paging cursor for the stock tab: empty means start from the first row. SearchData
            // resets it to empty, and each successful non-empty page sets it to the PositionStr of
            // the last returned row. The futures, strategy and basket tabs keep their own cursors
            // in the three properties below.
            get { return GetValue(() => position); }
            set { SetValue(() => position, value); }
        }

        /// <summary>
        /// 期货数据位置
        /// </summary>
        public string position_melvinex
        {
            get { return GetValue(() => position_melvinex); }
            set { SetValue(() => position_melvinex, value); }
        }

        /// <summary>
        /// 数据位置
        /// </summary>
        public string position_strategy
        {
            get { return GetValue(() => position_strategy); }
            set { SetValue(() => position_strategy, value); }
        }

        /// <summary>
        /// 篮子数据位置
        /// </summary>
        public string position_basket
        {
            get { return GetValue(() => position_basket); }
            set { SetValue(() => position_basket, value); }
        }

        /// <summary>
        /// '收起'对应的番交易单元行的隐藏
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
        /// Index of the active tab: 0 stock, 1 futures, 2 strategy, 3 basket, matching the branches
        /// in TradeUnitSet, OpenSumWindow, SearchData, btnNextAction and btnSumAction. The setter
        /// stores the value before calling TradeUnitSet because that method reads tabindex to pick
        /// the list. Any other value leaves the dropdown unchanged and sends no query.
        /// </summary>
        public int tabindex
        {
            get { return GetValue(() => tabindex); }
            set
            {
                SetValue(() => tabindex, value);
                //交易单元查询下拉合集设置
                TradeUnitSet();
            }
        }

        /// <summary>
        /// 股票指令当前选中的记录
        /// </summary>
        public F361539_Info stkItemSelected
        {
            get { return GetValue(() => stkItemSelected); }
            set { SetValue(() => stkItemSelected, value); }
        }

        /// <summary>
        /// 期货指令当前选中的记录
        /// </summary>
        public F361573_Info fuItemSelected
        {
            get { return GetValue(() => fuItemSelected); }
            set { SetValue(() => fuItemSelected, value); }
        }

        /// <summary>
        /// 策略指令当前的记录
        /// </summary>
        public F361586_Info strategyItemSelected
        {
            get { return GetValue(() => strategyItemSelected); }
            set { SetValue(() => strategyItemSelected, value); }
        }

        /// <summary>
        /// 篮子指令当前选中的记录
        /// </summary>
        public BasketDirect_Info basketItemSelected
        {
            get { return GetValue(() => basketItemSelected); }
            set { SetValue(() => basketItemSelected, value); }
        }

        /// <summary>
        /// Set to an empty string when the stock tab has no rows after the query in LoadedAction or
        /// SearchData; the next three properties play the same role for futures, strategy and
        /// basket.
        /// </summary>
        public object stkTSource { get { return GetValue(() => stkTSource); } set { SetValue(() => stkTSource, value); } }
        public object fuTSource { get { return GetValue(() => fuTSource); } set { SetValue(() => fuTSource, value); } }
        public object StrategySource { get { return GetValue(() => StrategySource); } set { SetValue(() => StrategySource, value); } }
        public object BasketSource { get { return GetValue(() => BasketSource); } set { SetValue(() => BasketSource, value); } }

        /// <summary>
        /// Stock rows bound for display and export; after any query that gets a non-null result,
        /// this is the same instance as F361539_InfoListSource.
        /// </summary>
        public ObservableCollection<F361539_Info> F361539_InfoListShow
        {
            get { return GetValue(() => F361539_InfoListShow); }
            set { SetValue(() => F361539_InfoListShow, value); }
        }

        /// <summary>
        /// Stock summary rows; btnSumAction empties them, StkDirectJourSumQry fills them and
        /// OpenSumWindow binds them to the summary grid.
        /// </summary>
        public ObservableCollection<F361539_Info> F361539_InfoListSumShow
        {
            get { return GetValue(() => F361539_InfoListSumShow); }
            set { SetValue(() => F361539_InfoListSumShow, value); }
        }

        /// <summary>
        /// Futures rows for display and export; like the stock list, this becomes the same instance
        /// as F361573_InfoListSource after a non-null reply.
        /// </summary>
        public ObservableCollection<F361573_Info> F361573_InfoListShow
        {
            get { return GetValue(() => F361573_InfoListShow); }
            set { SetValue(() => F361573_InfoListShow, value); }
        }

        /// <summary>
        /// Futures summary rows, emptied by btnSumAction and filled by MelvinexDirectJourSumQry.
        /// </summary>
        public ObservableCollection<F361573_Info> F361573_InfoListSumShow
        {
            get { return GetValue(() => F361573_InfoListSumShow); }
            set { SetValue(() => F361573_InfoListSumShow, value); }
        }

        /// <summary>
        /// Strategy rows for display and export, shared with F361586_InfoListSource after a
        /// non-null reply.
        /// </summary>
        public ObservableCollection<F361586_Info> F361586_InfoListShow
        {
            get { return GetValue(() => F361586_InfoListShow); }
            set { SetValue(() => F361586_InfoListShow, value); }
        }

        /// <summary>
        /// Strategy summary rows, emptied by btnSumAction and filled by StrategyDirectJourSumQry.
        /// </summary>
        public ObservableCollection<F361586_Info> F361586_InfoListSumShow
        {
            get { return GetValue(() => F361586_InfoListSumShow); }
            set { SetValue(() => F361586_InfoListSumShow, value); }
        }

        /// <summary>
        /// Stock rows gathered across pages. Each page is appended, then the whole list is replaced
        /// by a new collection without blank-status rows, so earlier pages stay while the cursor
        /// moves forward.
        /// </summary>
        public ObservableCollection<F361539_Info> F361539_InfoListSource
        {
            get { return GetValue(() => F361539_InfoListSource); }
            set { SetValue(() => F361539_InfoListSource, value); }
        }

        /// <summary>
        /// Futures rows gathered across pages, appended and filtered the same way as the stock
        /// list.
        /// </summary>
        public ObservableCollection<F361573_Info> F361573_InfoListSource
        {
            get { return GetValue(() => F361573_InfoListSource); }
            set { SetValue(() => F361573_InfoListSource, value); }
        }

        /// <summary>
        /// Strategy rows gathered across pages, appended and filtered the same way as the stock
        /// list.
        /// </summary>
        public ObservableCollection<F361586_Info> F361586_InfoListSource
        {
            get { return GetValue(() => F361586_InfoListSource); }
            set { SetValue(() => F361586_InfoListSource, value); }
        }

        /// <summary>
        /// Basket rows gathered across replies. No blank-status filter is applied and the instance
        /// is kept, so F361539_BasketSourceShow ends up referring to this same list.
        /// </summary>
        public ObservableCollection<BasketDirect_Info> F361539_BasketSource
        {
            get { return GetValue(() => F361539_BasketSource); }
            set { SetValue(() => F361539_BasketSource, value); }
        }

        /// <summary>
        /// Basket rows bound for display and for export by ClickCommand03.
        /// </summary>
        public ObservableCollection<BasketDirect_Info> F361539_BasketSourceShow
        {
            get { return GetValue(() => F361539_BasketSourceShow); }
            set { SetValue(() => F361539_BasketSourceShow, value); }
        }

        /// <summary>
        /// 篮子汇总数据
        /// </summary>
        public ObservableCollection<F361539_Info> F361539_BasketSourceSumShow
        {
            get { return GetValue(() => F361539_BasketSourceSumShow); }
            set { SetValue(() => F361539_BasketSourceSumShow, value); }
        }

        /// <summary>
        /// Status choices shared by all four tabs' status selectors: a 全部 entry whose status is a
        /// space comes first, then one entry per dictionary item.
        /// </summary>
        public ObservableCollection<DirectStatusInfo> DirectStatusList
        {
            get { return GetValue(() => DirectStatusList); }
            set { SetValue(() => DirectStatusList, value); }
        }

        /// <summary>
        /// 期货指令状态当前选中的记录
        /// </summary>
        public DirectStatusInfo MelvinexDirectStatus
        {
            get { return GetValue(() => MelvinexDirectStatus); }
            set { SetValue(() => MelvinexDirectStatus, value); }
        }

        /// <summary>
        /// 篮子指令状态当前选中的记录
        /// </summary>
        public DirectStatusInfo BasketDirectStatus
        {
            get { return GetValue(() => BasketDirectStatus); }
            set { SetValue(() => BasketDirectStatus, value); }
        }


        /// <summary>
        /// 股票指令状态当前选中的记录
        /// </summary>
        public DirectStatusInfo StkDirectStatus
        {
            get { return GetValue(() => StkDirectStatus); }
            set { SetValue(() => StkDirectStatus, value); }
        }
        /// <summary>
        /// 策略指令状态当前选中的记录
        /// </summary>
        public DirectStatusInfo StrategyDirectStatus
        {
            get { return GetValue(() => StrategyDirectStatus); }
            set { SetValue(() => StrategyDirectStatus, value); }
        }
        /// <summary>
        /// The branch collection handed to the constructor, kept as the same instance.
        /// </summary>
        public ObservableCollection<F120061_Info> branchList
        {
            get { return GetValue(() => branchList); }
            set { SetValue(() => branchList, value); }
        }

        /// <summary>
        /// Stock-tab branch filter, a separate copy of the constructor's branch list. Its BranchNo
        /// values are comma-joined into EnBranchNo on stock and basket requests, or an empty string
        /// is sent when the collection is null.
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNo
        {
            get { return GetValue(() => EnBranchNo); }
            set { SetValue(() => EnBranchNo, value); }
        }
        /// <summary>
        /// Futures branch filter, joined the same way into both futures requests.
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNoMelvinex
        {
            get { return GetValue(() => EnBranchNoMelvinex); }
            set { SetValue(() => EnBranchNoMelvinex, value); }
        }

        /// <summary>
        /// Strategy branch filter, joined the same way into both strategy requests.
        /// </summary>
        public ObservableCollection<F120061_Info> EnBranchNoStrategy
        {
            get { return GetValue(() => EnBranchNoStrategy); }
            set { SetValue(() => EnBranchNoStrategy, value); }
        }

        /// <summary>
        /// Detail rows for the selected basket instruction, replaced by each successful
        /// ReqBasketInvestDetail reply.
        /// </summary>
        public ObservableCollection<F361017_Info> F361017_InfoList
        {
            get { return GetValue(() => F361017_InfoList); }
            set { SetValue(() => F361017_InfoList, value); }
        }

        /// <summary>
        /// Basket detail rows bound for display; they are emptied when no basket is selected or
        /// when a basket search starts.
        /// </summary>
        public ObservableCollection<F361017_Info> F361017_InfoListShow
        {
            get { return GetValue(() => F361017_InfoListShow); }
            set { SetValue(() => F361017_InfoListShow, value); }
        }

        /// <summary>
        /// 交易单元种类 商品期权组合为 TradeUnit_Source  股指期权增加 FTradeUnit_Source
        /// </summary>
        private ObservableCollection<F361502_Info> TUSource { get; set; }
        /// <summary>
        /// Futures trade units given to the constructor, copied by TradeUnitSet for tab 1.
        /// STUSource serves tab 2, BasketTUSource serves tab 3, and TUSource above serves tab 0.
        /// </summary>
        private ObservableCollection<F361502_Info> FTUSource { get; set; }
        private ObservableCollection<F361502_Info> STUSource { get; set; }
        private ObservableCollection<F361502_Info> BasketTUSource { get; set; }

        /// <summary>
        /// Stock grid, assigned from outside; btnSumAction reads its DataGridGroupList for the
        /// group keys, and OpenSumWindow passes that list on. The next three grids do the same for
        /// futures, strategy and basket. dgStkDirectJour is read on every summary whatever the tab,
        /// so it must be set before any summary runs.
        /// </summary>
        public HsDataGrid dgStkDirectJour { get; set; }
        public HsDataGrid dgFuDirectJour { get; set; }
        public HsDataGrid dgStrategyDirectJour { get; set; }
        public HsDataGrid dgBasketDirectJour { get; set; }

        /// <summary>
        /// 指令子菜单传递过来的证券指令日期
        /// </summary>
        public F360041_Info Ptarg
        {
            get { return GetValue(() => Ptarg); }
            set { SetValue(() => Ptarg, value); }
        }

        /// <summary>
        /// 系统参数
        /// </summary>
        public F110002_Info SysArg
        {
            get { return GetValue(() => SysArg); }
            set { SetValue(() => SysArg, value); }
        }

        /// <summary>
        /// Set true when a page or summary query starts and back to false at the end of its
        /// callback, whether the reply is an error or not.
        /// </summary>
        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }

        /// <summary>
        /// Cleared when a page query starts and set again at the end of its callback.
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }

        /// <summary>
        /// Starts true from the constructor; cleared when a summary query starts and set again at
        /// the end of its callback.
        /// </summary>
        public bool IsSumButtonEnabled
        {
            get { return GetValue(() => IsSumButtonEnabled); }
            set { SetValue(() => IsSumButtonEnabled, value); }
        }

        /// <summary>
        /// Raised by the search, next-page and summary actions just before they read HasError.
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        /// <summary>
        /// Read right after IsStartValidation is raised; when it is true, the action stops before
        /// any list is cleared or any query is sent.
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        /// <summary>
        /// Text of the trade-unit search box. TradeUnitSet sets it to 全部, DirectAuditJourReLoad
        /// empties it when no trade unit is chosen, and IsAccountOrUnitExist matches it against
        /// TradeUnitSource before a stock, futures or strategy search.
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }

        /// <summary>
        /// 交易单元查看数据源 交易单元+客户名称
        /// </summary>
        public ObservableCollection<F361502_Info> TradeUnitSource
        {
            get { return GetValue(() => TradeUnitSource); }
            set { SetValue(() => TradeUnitSource, value); }
        }

        /// <summary>
        /// 交易单元查看当前选中的记录
        /// </summary>
        public F361502_Info TradeUnitCheckItem
        {
            get { return GetValue(() => TradeUnitCheckItem); }
            set { SetValue(() => TradeUnitCheckItem, value); }
        }

        #endregion

        #region 构造方法

        /// <summary>
        /// Requires SysArg and Ptarg whose InitDate values are eight-digit year-month-day numbers,
        /// a list that is an ObservableCollection of F120061_Info, and four non-null trade-unit
        /// lists. The status dictionary must yield at least one item, otherwise the
        /// DirectStatusList[0] access below throws ArgumentOutOfRangeException.
        /// </summary>
        public DirectAuditJourVM(int menuid, F110002_Info SysArg, F360041_Info Ptarg, object list,
    ObservableCollection<F361502_Info> TradeUnit_Source,
    ObservableCollection<F361502_Info> FTradeUnit_Source,
    ObservableCollection<F361502_Info> STradeUnit_Source,
    ObservableCollection<F361502_Info> BasketTradeUnit_Source)
        {
            _MenuId = menuid;

            // Culture used only to parse the two InitDate values below.
            var culture = new CultureInfo("zh-CN", true);

            // Every paging cursor starts empty, so the first query on each tab begins at the first
            // row.
            PtTradeUnit = position_melvinex = position_strategy = position_basket = position = "";

            this.SysArg = SysArg;
            this.Ptarg = Ptarg;
            // Begin_Date comes from the system parameters and End_Date from the argument passed
            // in. Each InitDate is turned to text and parsed as yyyyMMdd, so any value that isn't
            // eight digits in that form throws FormatException. The requests later turn both dates
            // back into yyyyMMdd integers, so the value round-trips.
            Begin_Date = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", culture);
            End_Date = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", culture);

            // Each list gets its own instance here, so the Clear and Add calls in the search and
            // summary methods have a collection to work on from the start.
            F361539_InfoListSource = new ObservableCollection<F361539_Info>();
            F361573_InfoListSource = new ObservableCollection<F361573_Info>();
            F361586_InfoListSource = new ObservableCollection<F361586_Info>();
            F361573_InfoListShow = new ObservableCollection<F361573_Info>();
            F361539_InfoListShow = new ObservableCollection<F361539_Info>();
            F361586_InfoListShow = new ObservableCollection<F361586_Info>();
            F361539_InfoListSumShow = new ObservableCollection<F361539_Info>();
            F361573_InfoListSumShow = new ObservableCollection<F361573_Info>();
            F361586_InfoListSumShow = new ObservableCollection<F361586_Info>();
            F361539_BasketSource = new ObservableCollection<BasketDirect_Info>();
            F361539_BasketSourceSumShow = new ObservableCollection<F361539_Info>();
            F361539_BasketSourceShow = new ObservableCollection<BasketDirect_Info>();
            F361017_InfoListShow = new ObservableCollection<F361017_Info>();

            // The cast throws InvalidCastException when list is any other type. Skip(0) yields
            // every element, so each filter list is a separate collection holding the same branch
            // objects; adding or removing branches in one leaves the others and branchList
            // unchanged.
            ObservableCollection<F120061_Info> branchs = (ObservableCollection<F120061_Info>)list;
            branchList = branchs;
            EnBranchNo = new ObservableCollection<F120061_Info>(branchs.Skip(0));
            EnBranchNoMelvinex = new ObservableCollection<F120061_Info>(branchs.Skip(0));
            EnBranchNoStrategy = new ObservableCollection<F120061_Info>(branchs.Skip(0));

            // The panel starts collapsed with the button reading 高级, which matches the first
            // branch of btnExAction.
            buttontip = "高级";
            IsSumButtonEnabled = true;
            isGVisibility = Visibility.Collapsed;

            DirectStatusList = new ObservableCollection<DirectStatusInfo>();
            List<HSUF.Framework.Models.LocalStorage.UfcDictionaryItem> directStatus =
                    HsufContext.UfcDic.GetSysDictionaryByDictEntry("37040", new string[] { "!" });

            if (directStatus != null && directStatus.Count > 0)
            {
                // The 全部 entry carries a space character as its status, and that space is what the
                // requests send as DirectStatus while it is selected.
                DirectStatusList.Add(new DirectStatusInfo { DirectStatus = ' ', StatusName = "全部" });
                foreach (var item in directStatus)
                {
                    DirectStatusList.Add(new DirectStatusInfo { DirectStatus = Convert.ToChar(item.SubEntry), StatusName = item.DictPrompt });
                }
            }
            // All four tabs start on the first entry, which is 全部 whenever the dictionary returned
            // any item.
            var def = DirectStatusList[0];
            StkDirectStatus = MelvinexDirectStatus = StrategyDirectStatus = BasketDirectStatus = def;

            //交易单元
            TUSource = new ObservableCollection<F361502_Info>(TradeUnit_Source);
            // The trade-unit lists are copied into new collections held by this view model;
            // TradeUnitSet copies them again before inserting its placeholder, so these copies
            // keep no 全部 row.
            FTUSource = new ObservableCollection<F361502_Info>(FTradeUnit_Source);
            STUSource = new ObservableCollection<F361502_Info>(STradeUnit_Source);
            BasketTUSource = new ObservableCollection<F361502_Info>(BasketTradeUnit_Source);

            // Builds the dropdown for the current tab now, so TradeUnitCheckItem is non-null
            // before the queries in LoadedAction read its TradeUnit.
            TradeUnitSet();
        }

        #endregion

        #region 交易单元查询下拉

        /// <summary>
        /// 交易单元查询设置
        /// </summary>
        private void TradeUnitSet()
        {
            //TabItem 股票指令查询
            if (tabindex == 0)
            {
                //设置交易单元查询下拉合集
                TradeUnitSource = new ObservableCollection<F361502_Info>(TUSource);
                // A placeholder row with TradeUnit 全部 goes first. The requests turn that text into
                // an empty TradeUnit, and IsAccountOrUnitExist finds it, so the default search
                // passes the existence check. It is inserted into the fresh copy, so TUSource
                // itself never holds it.
                var info = new F361502_Info();
                info.TradeUnit = "全部";
                info.ClientName = " ";
                TradeUnitSource.Insert(0, info);
                TradeUnitCheckItem = info; //清空交易单元时 设置 全部 为当前显示
                SearchKey = "全部";  //设置泛型搜索框    SearchKey 是搜索框绑定的值
                return;
            }

            //TabItem 期货指令查询
            if (tabindex == 1)
            {
                //设置交易单元查询下拉合集
                TradeUnitSource = new ObservableCollection<F361502_Info>(FTUSource);

                // Same placeholder and selection as tab 0, over the futures list.
                var info = new F361502_Info();
                info.TradeUnit = "全部";
                info.ClientName = " ";
                TradeUnitSource.Insert(0, info);
                TradeUnitCheckItem = info; //清空交易单元时 设置 全部 为当前显示
                SearchKey = "全部";
                return;
            }

            //TabItem 策略指令查询
            if (tabindex == 2)
            {
                //设置交易单元查询下拉合集
                TradeUnitSource = new ObservableCollection<F361502_Info>(STUSource);

                // Same placeholder and selection as tab 0, over the strategy list.
                var info = new F361502_Info();
                info.TradeUnit = "全部";
                info.ClientName = " ";
                TradeUnitSource.Insert(0, info);
                TradeUnitCheckItem = info; //清空交易单元时 设置 全部 为当前显示
                SearchKey = "全部";
                return;
            }

            //TabItem 篮子指令查询
            if (tabindex == 3)
            {
                //设置交易单元查询下拉合集
                TradeUnitSource = new ObservableCollection<F361502_Info>(BasketTUSource);

                // Same placeholder and selection as tab 0, over the basket list.
                var info = new F361502_Info();
                info.TradeUnit = "全部";
                info.ClientName = " ";
                TradeUnitSource.Insert(0, info);
                TradeUnitCheckItem = info; //清空交易单元时 设置 全部 为当前显示
                SearchKey = "全部";
                return;
            }
        }
        #endregion

        #region 命令

        /// <summary>
        /// 菜单命令 证券导出
        /// </summary>
        public ICommand ClickCommand01
        {
            get
            {
                // A new RelayCommand is built on every read of the property. It exports
                // F361539_InfoListShow, the displayed and filtered stock rows, under the given
                // title.
                return new RelayCommand(
                    () =>
                    {
                        DataExport(F361539_InfoListShow, "证券指令流水数据");
                    });
            }
        }

        /// <summary>
        /// 菜单命令 期货导出
        /// </summary>
        public ICommand ClickCommand
        {
            get
            {
                // Exports the displayed futures rows.
                return new RelayCommand(
                    () =>
                    {
                        DataExport(F361573_InfoListShow, "期货指令流水数据");
                    });
            }
        }

        /// <summary>
        /// 菜单命令 策略导出
        /// </summary>
        public ICommand ClickCommand02
        {
            get
            {
                // Exports the displayed strategy rows.
                return new RelayCommand(
                    () =>
                    {
                        DataExport(F361586_InfoListShow, "策略指令流水数据");
                    });
            }
        }

        /// <summary>
        /// 菜单命令 篮子导出
        /// </summary>
        public ICommand ClickCommand03
        {
            get
            {
                // Exports the basket list rows, not the detail rows in F361017_InfoListShow.
                return new RelayCommand(
                    () =>
                    {
                        DataExport(F361539_BasketSourceShow, "篮子指令流水数据");
                    });
            }
        }

        /// <summary>
        /// 高级  收起命令动作
        /// </summary>
        public ICommand btnExClickCommand
        {
            get
            {
                return new RelayCommand(btnExAction);
            }
        }

        /// <summary>
        /// 篮子指令变更命令动作
        /// </summary>
        public ICommand BasketDirectChangedCommand
        {
            get
            {
                // Loads the detail rows for whichever basket is selected when the command runs.
                return new RelayCommand(ReqBasketInvestDetail);
            }
        }

        /// <summary>
        /// 查询命令动作
        /// </summary>
        public ICommand SearchButtonClick
        {
            get
            {
                return new RelayCommand(
                    () =>
                    {
                        // IsStartValidation is raised before HasError is read; a true HasError
                        // stops the search before SearchData clears any list or resets the cursor.
                        IsStartValidation = true;
                        if (HasError)
                            return;

                        SearchData();
                    });
            }
        }


        /// <summary>
        /// '下一页' 命令动作
        /// </summary>
        public ICommand btnNextClickCommand
        {
            get
            {
                // Unlike the search command, this keeps the tab's cursor and lists, so the next
                // page is appended to what is already shown.
                return new RelayCommand(btnNextAction);
            }
        }

        /// <summary>
        /// '汇总' 命令动作
        /// </summary>
        public ICommand btnSumCommand
        {
            get
            {
                return new RelayCommand(btnSumAction);
            }
        }

        #endregion 命令

        #region 重写父类的LoadedAction方法

        /// <summary>
        /// 重写父类的LoadedAction方法,进行数据的加载的操作
        /// </summary>
        public override void LoadedAction()
        {
            // Controls are enabled only when the operator's branch equals the main branch. All
            // four tabs are then queried, in the order futures, stock, strategy, basket. Each
            // query reads the shared TradeUnitCheckItem, which is still the 全部 placeholder unless
            // the selection changed since construction, so by default each sends an empty
            // TradeUnit.
            if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
                isEnable = true;
            else
                isEnable = false;

            //默认查询 期货 首先选定
            MelvinexDirectJourQry();
            // Picks the first futures row if the source list has rows once the query call returns,
            // otherwise sets fuTSource to an empty string; stock and strategy below follow the
            // same pattern.
            if (F361573_InfoListSource.Count > 0)
            {
                fuItemSelected = F361573_InfoListSource.First();
            }
            else
            {
                fuTSource = "";
            }

            //股票 指令列表
            StkDirectJourQry();
            if (F361539_InfoListSource.Count > 0)
            {
                stkItemSelected = F361539_InfoListSource.First();
            }
            else
            {
                stkTSource = "";
            }

            //策略指令列表
            StrategyDirectJourQry();
            if (F361586_InfoListSource.Count > 0)
            {
                strategyItemSelected = F361586_InfoListSource.First();
            }
            else
            {
                StrategySource = "";
            }

            //篮子指令列表
            BasKetDirectJourQry();
        }
        #endregion


        #region 高级  收起命令动作

        /// <summary>
        /// 高级  收起按钮动作 切换panel 收起/展开
        /// </summary>
        private void btnExAction()
        {
            // Toggles on the button text: 收起 means the panel is open, so it is collapsed and the
            // text goes back to 高级. Any other text opens the panel.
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

        #endregion


        #region 汇总窗口

        /// <summary>
        /// Opens a modal summary window for the active tab. The view gets a function number and the
        /// tab grid's group list, its view model gets the menu id and a close delegate, and its
        /// grid is bound to the tab's summary list. The basket tab passes the same number as the
        /// stock tab, with its own grid and list. Tab values outside 0 to 3 open nothing.
        /// </summary>
        public void OpenSumWindow()
        {
            //TabItem 股票指令查询
            if (tabindex == 0)
            {
                //汇总显示
                var view = new SummaryInfoView(361539, dgStkDirectJour.DataGridGroupList);

                ((SummaryInfoVM)view.DataContext).MenuId = _MenuId;

                ((SummaryInfoVM)view.DataContext).CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361539_InfoListSumShow;
                // Owner is the first window in the application's Windows collection; ShowDialog
                // then blocks the caller until the summary window closes.
                view.Owner = System.Windows.Application.Current.Windows[0];
                view.ShowDialog();

                return;
            }

            //TabItem 期货指令查询
            if (tabindex == 1)
            {
                //汇总显示
                var view = new SummaryInfoView(361573, dgFuDirectJour.DataGridGroupList);

                ((SummaryInfoVM)view.DataContext).MenuId = _MenuId;

                ((SummaryInfoVM)view.DataContext).CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361573_InfoListSumShow;
                view.Owner = System.Windows.Application.Current.Windows[0];
                view.ShowDialog();

                return;
            }

            //TabItem 策略指令查询
            if (tabindex == 2)
            {
                //汇总显示
                var view = new SummaryInfoView(361586, dgStrategyDirectJour.DataGridGroupList);

                ((SummaryInfoVM)view.DataContext).MenuId = _MenuId;

                ((SummaryInfoVM)view.DataContext).CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361586_InfoListSumShow;
                view.Owner = System.Windows.Application.Current.Windows[0];
                view.ShowDialog();

                return;
            }

            //TabItem 篮子指令查询
            if (tabindex == 3)
            {
                //汇总显示
                var view = new SummaryInfoView(361539, dgBasketDirectJour.DataGridGroupList);

                ((SummaryInfoVM)view.DataContext).MenuId = _MenuId;

                ((SummaryInfoVM)view.DataContext).CloseWindow = () => view.Close();

                view.dataGrid01.ItemsSource = F361539_BasketSourceSumShow;
                view.Owner = System.Windows.Application.Current.Windows[0];
                view.ShowDialog();
            }
        }
        #endregion

        #region 附加功能
        /// <summary>
        /// Fetches one page of up to 50 stock rows, starting at the cursor in position. On success
        /// the rows are appended, the whole list is rebuilt without blank-status rows, the cursor
        /// moves and the display list points at the rebuilt source. An empty page leaves the rows
        /// and cursor as they were but still rebinds the display list. An error shows the
        /// communication message and changes no list. The busy and button flags are reset after
        /// every reply.
        /// </summary>
        private void StkDirectJourQry()
        {
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;

            // TradeUnitCheckItem must be non-null here. A TradeUnit of 全部 is sent as an empty
            // string, and DirectStatus is the selected status character. EnBranchNo is the
            // comma-joined BranchNo list; for example, BranchNo values 1 and 3 give "1,3".
            F361539_Request f361539Request = new F361539_Request()
            {
                ActionIn = 0,
                MenuId = _MenuId,
                DirectStatus = this.StkDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position,
                InitDate = this.SysArg.InitDate, //系统日期
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray())
            };
            _Context.CmdManger.F361539_Command.Execute(f361539Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            // Example: a first page of 50 rows, 3 of them with blank DirectStatus,
                            // leaves 47 rows. The next page appends its rows to those 47, and the
                            // filter runs over the whole list again.
                            foreach (var item in wr.Result)
                            {
                                F361539_InfoListSource.Add(item);
                            }

                            //数据初始化
                            F361539_InfoListSource = new ObservableCollection<F361539_Info>(F361539_InfoListSource.Where(a => !string.IsNullOrWhiteSpace(a.DirectStatus)).ToList());

                            // The PositionStr of the last returned row, kept or filtered out,
                            // becomes the cursor for the next page request.
                            position = wr.Result.LastOrDefault()?.PositionStr;
                        }
                        F361539_InfoListShow = F361539_InfoListSource;
                    }
                }
                else
                {
                    // On a failed reply the cursor and lists stay untouched, so pressing next page
                    // again repeats the same page.
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            });

        }

        /// <summary>
        /// 股票指令条件为全部情况下 不传交易单元的值才能返回所有
        /// </summary>
        private void StkDirectJourSumQry()
        {
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            // Same filters as the page query, but with no PositionStr, plus TotalAction and the
            // three grouping strings that btnSumAction has just prepared.
            F361539_Request f361539Request = new F361539_Request()
            {
                ActionIn = 0,
                MenuId = _MenuId,
                DirectStatus = this.StkDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = this.SysArg.InitDate, //系统日期
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            };
            // On success the rows are added to F361539_InfoListSumShow, which btnSumAction
            // emptied, and the summary window opens even when no rows came back. The flags are
            // reset only after that modal window closes, since OpenSumWindow returns from
            // ShowDialog first.
            _Context.CmdManger.F361539_Command.Execute(f361539Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var item in wr.Result)
                        {
                            F361539_InfoListSumShow.Add(item);
                        }
                    }
                    OpenSumWindow();
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;
            });
        }

        /// <summary>
        /// Futures page query with the same flow as StkDirectJourQry, using its own cursor
        /// position_melvinex, branch list EnBranchNoMelvinex and status choice. ActionIn is 2, and
        /// InitDate comes from Ptarg rather than SysArg. The cursor is taken from the last row of
        /// the raw reply, before the blank-status filter.
        /// </summary>
        private void MelvinexDirectJourQry()
        {
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            F361573_Request f361573Request = new F361573_Request()
            {
                ActionIn = 2,
                MenuId = _MenuId,
                DirectStatus = this.MelvinexDirectStatus.DirectStatus,
                TradeUnit = this.TradeUnitCheckItem.TradeUnit == "全部" ? "" : this.TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position_melvinex,
                InitDate = Ptarg.InitDate, //系统日期
                BeginDate = int.Parse(this.Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(this.End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoMelvinex == null ? "" : string.Join(",", EnBranchNoMelvinex.Select(s => s.BranchNo).ToArray())
            };
            _Context.CmdManger.F361573_Command.Execute(f361573Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361573_InfoListSource.Add(item);
                            }

                            //数据初始化
                            F361573_InfoListSource = new ObservableCollection<F361573_Info>(F361573_InfoListSource.Where(a => !string.IsNullOrWhiteSpace(a.DirectStatus)).ToList());

                            position_melvinex = wr.Result.LastOrDefault()?.PositionStr;
                        }
                        F361573_InfoListShow = F361573_InfoListSource;
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            });

        }

        /// <summary>
        /// Futures summary: the futures filters plus the grouping fields, filling
        /// F361573_InfoListSumShow before the summary window opens from the callback.
        /// </summary>
        private void MelvinexDirectJourSumQry()
        {
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            F361573_Request f361573Request = new F361573_Request()
            {
                ActionIn = 2,
                MenuId = _MenuId,
                DirectStatus = this.MelvinexDirectStatus.DirectStatus,
                TradeUnit = this.TradeUnitCheckItem.TradeUnit == "全部" ? "" : this.TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = Ptarg.InitDate, //系统日期
                BeginDate = int.Parse(this.Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(this.End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoMelvinex == null ? "" : string.Join(",", EnBranchNoMelvinex.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            };
            _Context.CmdManger.F361573_Command.Execute(f361573Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var item in wr.Result)
                        {
                            F361573_InfoListSumShow.Add(item);
                        }
                    }
                    OpenSumWindow();
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;
            });

        }

        /// <summary>
        /// Strategy page query with the same flow as StkDirectJourQry: ActionIn 3, cursor
        /// position_strategy, branch list EnBranchNoStrategy, and InitDate from Ptarg. The cursor
        /// comes from the last raw reply row, before filtering.
        /// </summary>
        private void StrategyDirectJourQry()
        {
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            F361586_Request f361586Request = new F361586_Request()
            {
                ActionIn = 3,
                MenuId = _MenuId,
                DirectStatus = this.StrategyDirectStatus.DirectStatus,
                TradeUnit = this.TradeUnitCheckItem.TradeUnit == "全部" ? "" : this.TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                PositionStr = position_strategy,
                InitDate = Ptarg.InitDate, //系统日期
                BeginDate = int.Parse(this.Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(this.End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoStrategy == null ? "" : string.Join(",", EnBranchNoStrategy.Select(s => s.BranchNo).ToArray())
            };
            _Context.CmdManger.F361586_Command.Execute(f361586Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361586_InfoListSource.Add(item);
                            }

                            //数据初始化
                            F361586_InfoListSource = new ObservableCollection<F361586_Info>(F361586_InfoListSource.Where(a => !string.IsNullOrWhiteSpace(a.DirectStatus)).ToList());

                            position_strategy = wr.Result.LastOrDefault()?.PositionStr;
                        }
                        F361586_InfoListShow = F361586_InfoListSource;
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            });

        }
        /// <summary>
        /// Strategy summary: the strategy filters plus the grouping fields, filling
        /// F361586_InfoListSumShow before the summary window opens.
        /// </summary>
        private void StrategyDirectJourSumQry()
        {
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            F361586_Request f361586Request = new F361586_Request()
            {
                ActionIn = 3,
                MenuId = _MenuId,
                DirectStatus = this.StrategyDirectStatus.DirectStatus,
                TradeUnit = this.TradeUnitCheckItem.TradeUnit == "全部" ? "" : this.TradeUnitCheckItem.TradeUnit,
                RequestNum = 50,
                InitDate = Ptarg.InitDate, //系统日期
                BeginDate = int.Parse(this.Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(this.End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNoStrategy == null ? "" : string.Join(",", EnBranchNoStrategy.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            };
            _Context.CmdManger.F361586_Command.Execute(f361586Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var item in wr.Result)
                        {
                            F361586_InfoListSumShow.Add(item);
                        }
                    }
                    OpenSumWindow();
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;
            });

        }
        /// <summary>
        /// 篮子指令列表查询
        /// </summary>
        private void BasKetDirectJourQry()
        {
            // Basket query through the basket command with ActionIn 6 and RequestNum 0. Rows are
            // appended to F361539_BasketSource without any status filter, and that same instance
            // becomes the display list. The cursor comes from the last row of the gathered list,
            // which after a non-empty reply is the last row just returned. The first basket row is
            // selected after every non-null reply; that selection is null when the list is empty.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;

            F361539_BasketRequest f361539Request = new F361539_BasketRequest()
            {
                ActionIn = 6,
                MenuId = _MenuId,
                DirectStatus = this.BasketDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 0, //篮子是显示全部信息。
                PositionStr = position_basket,
                InitDate = this.SysArg.InitDate, //系统日期
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray())
            };
            _Context.CmdManger.F361539Basket_Command.Execute(f361539Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result != null)
                    {
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361539_BasketSource.Add(item);
                            }
                            if (F361539_BasketSource.Count > 0)
                            {
                                position_basket = F361539_BasketSource.LastOrDefault()?.PositionStr;
                            }
                        }
                        F361539_BasketSourceShow = F361539_BasketSource;
                        basketItemSelected = F361539_BasketSource?.FirstOrDefault();
                    }
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            });

        }
        /// <summary>
        /// 篮子指令列表 统计查询
        /// </summary>
        private void BasketDirectJourSumQry()
        {
            // Basket summary goes through the stock command and F361539_Request, with ActionIn 6,
            // an empty PositionStr and RequestNum 0, and fills F361539_BasketSourceSumShow.
            IsLoadedOfCode = true;
            IsSumButtonEnabled = false;
            F361539_Request f361539Request = new F361539_Request()
            {
                ActionIn = 6,
                MenuId = _MenuId,
                DirectStatus = this.BasketDirectStatus.DirectStatus,
                TradeUnit = TradeUnitCheckItem.TradeUnit == "全部" ? "" : TradeUnitCheckItem.TradeUnit,
                RequestNum = 0,  //篮子是显示全部信息。
                PositionStr = "",
                InitDate = this.SysArg.InitDate, //系统日期
                BeginDate = int.Parse(Begin_Date.ToString("yyyyMMdd")),
                EndDate = int.Parse(End_Date.ToString("yyyyMMdd")),
                EnBranchNo = EnBranchNo == null ? "" : string.Join(",", EnBranchNo.Select(s => s.BranchNo).ToArray()),
                TotalAction = _TotalFlag,
                GroupColumns = _GroupColumns,
                ComputeColumns = _ComputeColumns,
                GroupbyString = _GroupbyString
            };
            _Context.CmdManger.F361539_Command.Execute(f361539Request, wr =>
            {
                if (!wr.IsError)
                {
                    if (wr.Result.Count > 0)
                    {
                        foreach (var item in wr.Result)
                        {
                            F361539_BasketSourceSumShow.Add(item);
                        }
                    }
                    OpenSumWindow();
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }

                IsLoadedOfCode = false;
                IsSumButtonEnabled = true;
            });
        }

        /// <summary>
        /// 直接审核查询
        /// </summary>
        public void DirectAuditJourReLoad()
        {
            ///当交易单元编码为空时，清空查询文本框中的内容
            if (TradeUnitCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            // With a trade unit chosen, this runs the same search as the query button but without
            // raising IsStartValidation or checking HasError first.
            SearchData();
        }

        /// <summary>
        /// Starts a new search on the active tab: the tab's cursor is reset and its lists emptied
        /// before a single query. Stock, futures and strategy first check SearchKey against the
        /// dropdown list and show 交易单元不存在 instead of querying when it is missing. The basket tab
        /// skips that check and also empties the detail rows.
        /// </summary>
        private void SearchData()
        {
            //stk
            if (tabindex == 0)
            {
                position = "";

                // After a query that got a non-null result, the display and source properties hold
                // the same instance, so these two calls empty one shared list; before any such
                // query they empty two separate lists.
                F361539_InfoListShow.Clear();
                F361539_InfoListSource.Clear();

                if (IsAccountOrUnitExist(SearchKey))
                {
                    StkDirectJourQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }

                // When the existence check fails no query is sent and the list is already empty,
                // so the else branch clears stkTSource.
                if (F361539_InfoListSource.Count > 0)
                {
                    stkItemSelected = F361539_InfoListSource.First();
                }
                else
                {
                    stkTSource = "";
                }
                return;
            }

            //futures
            if (tabindex == 1)
            {
                position_melvinex = "";
                F361573_InfoListShow.Clear();
                F361573_InfoListSource.Clear();

                if (IsAccountOrUnitExist(SearchKey))
                {
                    MelvinexDirectJourQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }

                if (F361573_InfoListSource.Count > 0)
                {
                    fuItemSelected = F361573_InfoListSource.First();
                }
                else
                {
                    fuTSource = "";
                }
                return;
            }

            //strategy
            if (tabindex == 2)
            {
                position_strategy = "";
                F361586_InfoListShow.Clear();
                F361586_InfoListSource.Clear();

                if (IsAccountOrUnitExist(SearchKey))
                {
                    StrategyDirectJourQry();
                }
                else
                {
                    HsMessageBox.Show("交易单元不存在");
                }

                if (F361586_InfoListSource.Count > 0)
                {
                    strategyItemSelected = F361586_InfoListSource.First();
                }
                else
                {
                    StrategySource = "";
                }

                return;
            }

            //basket
            if (tabindex == 3)
            {
                position_basket = "";
                F361539_BasketSourceShow.Clear();
                F361539_BasketSource.Clear();
                // The null-conditional call lets this run even when a detail reply has left
                // F361017_InfoListShow null.
                F361017_InfoListShow?.Clear();
                BasKetDirectJourQry();
                //list
                if (F361539_BasketSource.Count > 0)
                {
                    basketItemSelected = F361539_BasketSource?.FirstOrDefault();
                }
                else
                {
                    BasketSource = "";
                }
                return;
            }
        }
        #endregion

        #region 下一页 命令动作

        /// <summary>
        /// 股票指令 '下一页' 按钮动作
        /// </summary>
        private void btnNextAction()
        {
            // There is no cursor reset and no trade-unit existence check here, unlike SearchData.
            // The tab's query goes on from its stored cursor with the filters as they are now, so
            // filters changed since the last search apply to the following pages.
            IsStartValidation = true;
            if (HasError)
                return;

            if (tabindex == 0)
            {
                StkDirectJourQry();
                return;
            }

            if (tabindex == 1)
            {
                //期货
                MelvinexDirectJourQry();
                return;
            }

            if (tabindex == 2)
            {
                //策略
                StrategyDirectJourQry();
                return;
            }

            //篮子
            if (tabindex == 3)
            {
                BasKetDirectJourQry();
                return;
            }
        }
        #endregion

        #region 篮子指令 选择事件
        /// <summary>
        /// 篮子指令 选择事件 加载篮子明细列表
        /// </summary>
        private void ReqBasketInvestDetail()
        {
            // With no basket selected, the detail rows are emptied and no request is sent.
            if (basketItemSelected == null)
            {
                F361017_InfoListShow?.Clear();
                return;
            }

            // F361017_InfoList gets an empty collection at once, while F361017_InfoListShow keeps
            // the previous basket's rows until a successful reply replaces both with the returned
            // list.
            F361017_InfoList = new ObservableCollection<F361017_Info>();

            // Details are requested by the selected basket's InitDate and DirectNo.
            F361017_Request f361017Request = new F361017_Request()
            {
                MenuId = _MenuId,
                InitDate = basketItemSelected.InitDate,
                DirectNo = basketItemSelected.DirectNo
            };

            //篮子申赎平台明细
            _Context.CmdManger.F361017_Command.Execute(f361017Request, wr =>
            {
                if (!wr.IsError)
                {
                    F361017_InfoList = wr.Result;
                    F361017_InfoListShow = F361017_InfoList;
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        #endregion

        #region '汇总' 命令动作
        /// <summary>
        /// '汇总' 按钮动作
        /// </summary>
        private void btnSumAction()
        {
            // The summary flag is set and the three grouping strings emptied before validation, so
            // every run rebuilds them from scratch.
            _TotalFlag = 1;
            _GroupColumns = "";
            _GroupbyString = "";
            _ComputeColumns = "";
            IsStartValidation = true;
            if (HasError)
                return;

            // Starts from the stock grid's group list; dgStkDirectJour is read here on every run,
            // whatever the tab, and a tab outside 0 to 3 keeps this list and an empty
            // _ComputeColumns.
            ObservableCollection<DataGridGroupModel> dataGridGroupList = dgStkDirectJour.DataGridGroupList;

            // Aggregates per tab: the client name by min and one summed amount column,
            // report_amount for strategy and entrust_amount for the other tabs.
            if (tabindex == 0)
            {
                dataGridGroupList = dgStkDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }
            else if (tabindex == 1)
            {
                dataGridGroupList = dgFuDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }
            else if (tabindex == 2)
            {
                dataGridGroupList = dgStrategyDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(report_amount) as report_amount";
            }
            else if (tabindex == 3)
            {
                dataGridGroupList = dgBasketDirectJour.DataGridGroupList;
                _ComputeColumns = ",min(client_name) as client_name,sum(entrust_amount) as entrust_amount";
            }

            // Joins the keys of checked columns with commas, in grid order; only IsChecked equal
            // to true counts. Example: columns A, B and C with A and C checked give "A,C", and
            // nothing checked gives "0" below.
            for (int i = 0; i < dataGridGroupList.Count; i++)
            {
                if (dataGridGroupList[i].IsChecked == true)
                {
                    if (string.IsNullOrWhiteSpace(_GroupColumns))
                    {
                        _GroupColumns += dataGridGroupList[i].Key;
                    }
                    else
                    {
                        _GroupColumns = _GroupColumns + "," + dataGridGroupList[i].Key;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(_GroupColumns))
                _GroupColumns = "0";

            _GroupbyString = _GroupColumns;
            // All four summary lists are emptied, not just the active tab's, so each summary
            // window shows only the rows of its own new request.
            F361539_InfoListSumShow.Clear();
            F361573_InfoListSumShow.Clear();
            F361586_InfoListSumShow.Clear();
            F361539_BasketSourceSumShow.Clear();

            // Each tab's summary query opens the summary window from its reply callback.
            if (tabindex == 0)
            {
                StkDirectJourSumQry();
                return;
            }

            if (tabindex == 1)
            {
                //期货
                MelvinexDirectJourSumQry();
                return;
            }

            if (tabindex == 2)
            {
                //策略
                StrategyDirectJourSumQry();
                return;
            }

            if (tabindex == 3)
            {
                BasketDirectJourSumQry();
                return;
            }
        }
        #endregion

        /// <summary>
        /// Scans TradeUnitSource in order for a TradeUnit exactly equal to searchKey, with ordinal
        /// and case-sensitive string equality. The 全部 placeholder matches the default SearchKey. An
        /// empty key matches only a row whose TradeUnit is empty, so an emptied search box normally
        /// fails the check.
        /// </summary>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            var IsExist = true;
            foreach (F361502_Info item in TradeUnitSource)
            {
                if (item.TradeUnit == searchKey)
                {
                    return IsExist;
                }
            }

            IsExist = false;
            return IsExist;
        }
    }
}
