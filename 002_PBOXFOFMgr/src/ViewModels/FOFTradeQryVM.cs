/*
 * Backs a trade query screen with four tabs, three of which page through the positions, entrust
 * rows and deal rows of the product held in CurrentProd. Each grid has a paging cursor
 * (positionstr_pos, positionstr_wt, positionstr_cj), and a single space in it means start from the
 * first page. Each request sends its cursor, appends the returned rows and stores the last row's
 * PositionStr as the next cursor, while the cursor setters switch the button caption between query
 * and load more. Changing a radio button or a date resets the matching cursor and empties that
 * grid. OnLoadedCommand has to run first, because it fetches InitDate, and every request compares
 * its start date with InitDate to choose between a current-day function and a history function.
 */
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.FOFMgr.Core.Infrastructure;
using PBOX.FOFMgr.Core.Type;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Properties;
using PBOX.FOFMgr.Sdk.Command;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Services;
using PBOX.FOFMgr.Services.FOFProduct;
using PBOX.FOFMgr.Services.FOFTradeQry;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using CommandManager = PBOX.FOFMgr.Sdk.Command.CommandManager;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// Serves as the IFOFQueryService for the trade query view. Query(info) feeds it a product, and
    /// the Loaded, tab and button commands drive the rest through the shared CommandManager.
    /// </summary>
    public class FOFTradeQryVM : NestedViewModel, IFOFQueryService
    {

        private readonly IFOFTradeQryService _fofTradeQryService;
        /// <summary>
        /// Backing field for Cmd. It is static, so the CommandManager created on the first read of
        /// Cmd is shared by every FOFTradeQryVM instance.
        /// </summary>
        private static CommandManager cmd;
        /// <summary>
        /// Every request in this class goes through this CommandManager, using one command property
        /// per function code.
        /// </summary>
        public static CommandManager Cmd
        {
            get
            {
                if (cmd == null)
                {
                    cmd = new CommandManager();
                }
                return cmd;
            }
        }

        /// <summary>
        /// Set true at the start of each request and false in each of its callback branches. When
        /// ReqPositionTotal chains into ReqPosition, it stays true across both calls, because only
        /// the second callback clears it.
        /// </summary>
        public bool IsLoading
        {
            get { return GetValue(() => IsLoading); }
            set { SetValue(() => IsLoading, value); }
        }

        /// <summary>
        /// Caption in front of the position summary figure. The stock, bond and fund radio setters
        /// write the cumulative profit-and-loss caption, and the IF, BF and CF setters write the
        /// holding margin caption.
        /// </summary>
        public string TotalLabel
        {
            get { return GetValue(() => TotalLabel); }
            set { SetValue(() => TotalLabel, value); }
        }
        /// <summary>
        /// Sent as ActionFlag in all four position requests. The six position radio setters write
        /// '0' to '5' in the order stock, bond, fund, IF, BF, CF, and only '0', '1' and '2' can
        /// reach the current-day functions F361580 and F361576.
        /// </summary>
        public char PosActionFlag
        {
            get { return GetValue(() => PosActionFlag); }
            set { SetValue(() => PosActionFlag, value); }
        }

        /// <summary>
        /// Grid rows for ReqEntrust. It stays null until the first response. After that, paging
        /// builds a new collection from the old rows plus the new page, and resets call Clear on it
        /// rather than dropping it.
        /// </summary>
        public ObservableCollection<Entrust_Info> EntrustList
        {
            get { return GetValue(() => EntrustList); }
            set { SetValue(() => EntrustList, value); }
        }

        /// <summary>
        /// Summary rows from ReqPositionTotal. btnQryPositionCommand reads null or an empty list as
        /// no summary loaded and restarts from ReqPositionTotal.
        /// </summary>
        public ObservableCollection<PositionTotal_Info> PositionTotalList
        {
            get { return GetValue(() => PositionTotalList); }
            set { SetValue(() => PositionTotalList, value); }
        }

        /// <summary>
        /// First summary row. ClearPos zeroes its Count, IncomeBalance and TotalHoldAmount instead
        /// of replacing it, so views bound to this object show zeros after a reset.
        /// </summary>
        public PositionTotal_Info PosTotalRec
        {
            get { return GetValue(() => PosTotalRec); }
            set { SetValue(() => PosTotalRec, value); }
        }

        /// <summary>
        /// Reference date from F360041, loaded once by OnLoadedCommand. An entrust or deal start
        /// date before it routes to the history functions, and a position date on or after it, for
        /// flags '0' to '2', routes to the current-day functions.
        /// </summary>
        public DateTime InitDate
        {
            get { return GetValue(() => InitDate); }
            set { SetValue(() => InitDate, value); }
        }

        /// <summary>
        /// Set to InitDate when the view first loads; nothing else in this class reads it.
        /// </summary>
        public DateTime? TodayDate
        {
            get { return GetValue(() => TodayDate); }
            set { SetValue(() => TodayDate, value); }
        }

        /// <summary>
        /// Grid rows for ReqDeal. It is filled and paged the same way as EntrustList, with
        /// positionstr_cj as its cursor.
        /// </summary>
        public ObservableCollection<Deal_Info> DealList
        {
            get { return GetValue(() => DealList); }
            set { SetValue(() => DealList, value); }
        }

        /// <summary>
        /// Detail rows for ReqPosition. Before the rows are shown, each row's HoldRatio can be
        /// overwritten from the matching sub-fund of CurrentProd.
        /// </summary>
        public ObservableCollection<Position_Info> PositionList
        {
            get { return GetValue(() => PositionList); }
            set { SetValue(() => PositionList, value); }
        }

        /// <summary>
        /// The product every request reads its account, code, group number, manager and FOFType
        /// from. Setting it also sets IsQryEnabled to whether the new value is non-null.
        /// </summary>
        public ProductInfoBase CurrentProd {
            get { return GetValue(() => CurrentProd); }
            set {
                SetValue(() => CurrentProd, value);
                if (value != null)
                {
                    IsQryEnabled = true;
                }
                else { 
                    IsQryEnabled = false;
                }
            }
        }
        /// <summary>
        /// Button caption for the position grid. The positionstr_pos setter writes it, so a direct
        /// write lasts only until the cursor next changes.
        /// </summary>
        public string posQryBtnStr
        {
            get { return GetValue(() => posQryBtnStr); }
            set { SetValue(() => posQryBtnStr, value); }
        }

        /// <summary>
        /// Captions for the entrust and deal buttons, driven by positionstr_wt and positionstr_cj
        /// in the same way as posQryBtnStr.
        /// </summary>
        public string wtQryBtnStr
        {
            get { return GetValue(() => wtQryBtnStr); }
            set { SetValue(() => wtQryBtnStr, value); }
        }
        public string cjQryBtnStr
        {
            get { return GetValue(() => cjQryBtnStr); }
            set { SetValue(() => cjQryBtnStr, value); }
        }

        public bool IsQryEnabled
        {
            get { return GetValue(() => IsQryEnabled); }
            set { SetValue(() => IsQryEnabled, value); }
        }

        /// <summary>
        /// Only a true value acts; a false value is just stored. Selecting stock resets the cursor,
        /// shows the stock columns of the position grid and empties all position data through
        /// ClearPos, and only then sets PosActionFlag to '0'.
        /// </summary>
        public bool IsStockChecked
        {
            get { return GetValue(() => IsStockChecked); }
            set {
                if (value == true)
                {
                    positionstr_pos = " ";
                    posQryBtnStr = "查询";
                    
                    TotalLabel = "累计盈亏:";
                    visPosMelvinex = Visibility.Collapsed;
                    visPosStock = Visibility.Visible;
                    ClearPos();
                    PosActionFlag = '0';
                }
                SetValue(() => IsStockChecked, value);
            }
        }
        /// <summary>
        /// Paging cursor for positions. A value that is null, empty or whitespace, including the
        /// single space used as the reset marker, shows the query caption, and a real PositionStr
        /// from a response shows the load-more caption. The caption is set before the value is
        /// stored.
        /// </summary>
        public string positionstr_pos
        {
            get { return GetValue(() => positionstr_pos); }
            set {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    posQryBtnStr = "加载更多";
                }
                else { 
                    posQryBtnStr = "查询";
                }
                SetValue(() => positionstr_pos, value); 
            }
        }
        /// <summary>
        /// Same cursor rule as positionstr_pos, applied to the entrust grid and wtQryBtnStr.
        /// </summary>
        public string positionstr_wt
        {
            get { return GetValue(() => positionstr_wt); }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    wtQryBtnStr = "加载更多";
                }
                else
                {
                    wtQryBtnStr = "查询";
                }
                SetValue(() => positionstr_wt, value);
            }
        }

        /// <summary>
        /// Same cursor rule as positionstr_pos, applied to the deal grid and cjQryBtnStr.
        /// </summary>
        public string positionstr_cj
        {
            get { return GetValue(() => positionstr_cj); }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    cjQryBtnStr = "加载更多";
                }
                else
                {
                    cjQryBtnStr = "查询";
                }
                SetValue(() => positionstr_cj, value);
            }
        }

        /// <summary>
        /// Does the same reset as IsStockChecked and keeps the stock columns and the
        /// profit-and-loss caption, but sends flag '1'.
        /// </summary>
        public bool IsBondChecked
        {
            get { return GetValue(() => IsBondChecked); }
            set {
                if (value == true)
                {
                    positionstr_pos = " ";
                    posQryBtnStr = "查询";
                    TotalLabel = "累计盈亏:";
                    visPosMelvinex = Visibility.Collapsed;
                    visPosStock = Visibility.Visible;
                    ClearPos();
                    PosActionFlag = '1';
                }
                SetValue(() => IsBondChecked, value); 
            }
        }

        /// <summary>
        /// Does the same reset as IsStockChecked and sends flag '2', the highest flag that still
        /// qualifies for the current-day position functions.
        /// </summary>
        public bool IsFundChecked
        {
            get { return GetValue(() => IsFundChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_pos = " ";
                    posQryBtnStr = "查询";
                    TotalLabel = "累计盈亏:";
                    visPosMelvinex = Visibility.Collapsed;
                    visPosStock = Visibility.Visible;
                    ClearPos();
                    PosActionFlag = '2';
                }
                SetValue(() => IsFundChecked, value);
            }
        }

        /// <summary>
        /// Switches the position grid to the Melvinex columns and the margin caption, and sets flag
        /// '3'. With flags '3' and up, ReqPositionTotal and ReqPosition use F361876 and F361875
        /// with PosRq1 as both date bounds, whatever the date is.
        /// </summary>
        public bool IsIFChecked
        {
            get { return GetValue(() => IsIFChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_pos = " ";
                    posQryBtnStr = "查询";
                    TotalLabel = "持仓保证金:";
                    visPosStock = Visibility.Collapsed;
                    visPosMelvinex = Visibility.Visible;
                    ClearPos();
                    PosActionFlag = '3';
                    
                }
                SetValue(() => IsIFChecked, value);
            }
        }
        /// <summary>
        /// Same as IsIFChecked, but with flag '4'.
        /// </summary>
        public bool IsBFChecked
        {
            get { return GetValue(() => IsBFChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_pos = " ";
                    posQryBtnStr = "查询";
                    TotalLabel = "持仓保证金:";
                    visPosStock = Visibility.Collapsed;
                    visPosMelvinex = Visibility.Visible;
                    ClearPos();
                    PosActionFlag = '4';
                }
                SetValue(() => IsBFChecked, value);
            }
        }
        /// <summary>
        /// Same as IsIFChecked, but with flag '5'.
        /// </summary>
        public bool IsCFChecked
        {
            get { return GetValue(() => IsCFChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_pos = " ";
                    posQryBtnStr = "查询";
                    TotalLabel = "持仓保证金:";
                    visPosStock = Visibility.Collapsed;
                    visPosMelvinex = Visibility.Visible;
                    ClearPos();
                    PosActionFlag = '5';
                }
                SetValue(() => IsCFChecked, value);
            }
        }
        /// <summary>
        /// Any write, even of the same date, restarts position paging and empties the position
        /// grids. This is the only date the position requests send; on the history path it goes out
        /// as both BeginDate and EndDate.
        /// </summary>
        public DateTime PosRq1
        {
            get { return GetValue(() => PosRq1); }
            set {
                positionstr_pos = " ";
                posQryBtnStr = "查询";
                ClearPos();
                SetValue(() => PosRq1, value); 
            }
        }
        /// <summary>
        /// Resets position paging the same way PosRq1 does, but no position request sends this
        /// value.
        /// </summary>
        public DateTime PosRq2
        {
            get { return GetValue(() => PosRq2); }
            set {
                positionstr_pos = " ";
                posQryBtnStr = "查询";
                ClearPos();
                SetValue(() => PosRq2, value);
            }
        }
        /// <summary>
        /// Start of the entrust range. Writing it resets positionstr_wt and empties EntrustList. It
        /// also chooses the function: a value before InitDate sends F361873, and any other value
        /// sends F361574. btnWtQryCommand and ReqEntrust read it through .Value, so it must hold a
        /// date before a query runs.
        /// </summary>
        public DateTime? WtRq1
        {
            get { return GetValue(() => WtRq1); }
            set
            {
                positionstr_wt = " ";
                wtQryBtnStr = "查询";
                if (EntrustList != null) { EntrustList.Clear(); }
                SetValue(() => WtRq1, value);
            }
        }
        /// <summary>
        /// End of the entrust range, sent only on the history path. A write resets paging the same
        /// way WtRq1 does.
        /// </summary>
        public DateTime? WtRq2
        {
            get { return GetValue(() => WtRq2); }
            set
            {
                positionstr_wt = " ";
                wtQryBtnStr = "查询";
                if (EntrustList != null) { EntrustList.Clear(); }
                SetValue(() => WtRq2, value);
            }
        }
        /// <summary>
        /// Start of the deal range, with the same reset and routing as WtRq1: F361874 before
        /// InitDate and F361575 otherwise.
        /// </summary>
        public DateTime? CjRq1
        {
            get { return GetValue(() => CjRq1); }
            set
            {
                positionstr_cj = " ";
                cjQryBtnStr = "查询";
                if (DealList != null) { DealList.Clear(); }
                SetValue(() => CjRq1, value);
            }
        }
        /// <summary>
        /// End of the deal range, sent only with F361874.
        /// </summary>
        public DateTime? CjRq2
        {
            get { return GetValue(() => CjRq2); }
            set
            {
                positionstr_cj = " ";
                cjQryBtnStr = "查询";
                if (DealList != null) { DealList.Clear(); }
                SetValue(() => CjRq2, value);
            }
        }

        /// <summary>
        /// Forms a radio pair with IswtMelvinexChecked. Selecting either one resets positionstr_wt,
        /// swaps which entrust columns are visible and empties EntrustList. ReqEntrust derives
        /// ActionFlag from this flag, so any value other than true sends '1'.
        /// </summary>
        public bool IswtStockChecked
        {
            get { return GetValue(() => IswtStockChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_wt = " ";
                    wtQryBtnStr = "查询";
                    visWtMelvinex = Visibility.Collapsed;
                    visWtStock = Visibility.Visible;
                    if (EntrustList != null) { EntrustList.Clear(); }
                }
                SetValue(() => IswtStockChecked, value);
            }
        }
        /// <summary>
        /// Counterpart of IswtStockChecked that shows the Melvinex entrust columns instead.
        /// </summary>
        public bool IswtMelvinexChecked
        {
            get { return GetValue(() => IswtMelvinexChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_wt = " ";
                    wtQryBtnStr = "查询";
                    visWtStock = Visibility.Collapsed;
                    visWtMelvinex = Visibility.Visible;
                    if (EntrustList != null) { EntrustList.Clear(); }
                }
                SetValue(() => IswtMelvinexChecked, value);
            }
        }
        /// <summary>
        /// Same pair logic for the deal grid, paired with IscjMelvinexChecked. ReqDeal derives
        /// ActionFlag from this flag.
        /// </summary>
        public bool IscjStockChecked
        {
            get { return GetValue(() => IscjStockChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_cj = " ";
                    cjQryBtnStr = "查询";
                    visCjMelvinex = Visibility.Collapsed;
                    visCjStock = Visibility.Visible;
                    if (DealList != null) { DealList.Clear(); }
                }
                SetValue(() => IscjStockChecked, value);
            }
        }
        public bool IscjMelvinexChecked
        {
            get { return GetValue(() => IscjMelvinexChecked); }
            set
            {
                if (value == true)
                {
                    positionstr_cj = " ";
                    cjQryBtnStr = "查询";
                    visCjStock = Visibility.Collapsed;
                    visCjMelvinex = Visibility.Visible;
                    if (DealList != null) { DealList.Clear(); }

                }
                SetValue(() => IscjMelvinexChecked, value);
            }
        }

        /// <summary>
        /// Guards OnLoadedCommand so the initial setup runs only once per instance, even if the
        /// command fires again.
        /// </summary>
        public bool IsLoaded
        {
            get { return GetValue(() => IsLoaded); }
            set { SetValue(() => IsLoaded, value); }
        } 

        /// <summary>
        /// The six vis properties form Stock/Melvinex pairs, one pair per grid. Each radio setter
        /// makes one member of its pair Visible and the other Collapsed.
        /// </summary>
        public Visibility visCjMelvinex
        {
            get { return GetValue(() => visCjMelvinex); }
            set { SetValue(() => visCjMelvinex, value); }
        }

        public Visibility visCjStock
        {
            get { return GetValue(() => visCjStock); }
            set { SetValue(() => visCjStock, value); }
        }

        public Visibility visWtMelvinex
        {
            get { return GetValue(() => visWtMelvinex); }
            set { SetValue(() => visWtMelvinex, value); }
        }

        public Visibility visWtStock
        {
            get { return GetValue(() => visWtStock); }
            set { SetValue(() => visWtStock, value); }
        }

        public Visibility visPosMelvinex
        {
            get { return GetValue(() => visPosMelvinex); }
            set { SetValue(() => visPosMelvinex, value); }
        }

        public Visibility visPosStock
        {
            get { return GetValue(() => visPosStock); }
            set { SetValue(() => visPosStock, value); }
        }

        /// <summary>
        /// The value is stored before the switch runs. For 0 to 3, exactly one of Tab1Visibility to
        /// Tab4Visibility becomes Visible and the rest Collapsed; any other index, such as -1,
        /// collapses all four. Query(info) and OnLoadedCommand both set it to 0.
        /// </summary>
        public int tabIndex
        {
            get { return GetValue(() => tabIndex); }
            set { 
                SetValue(() => tabIndex, value);
                switch (value)
                {
                    default:
                        Tab1Visibility = Visibility.Collapsed;
                        Tab2Visibility = Visibility.Collapsed;
                        Tab3Visibility = Visibility.Collapsed;
                        Tab4Visibility = Visibility.Collapsed;
                        break;
                    case 0:
                        Tab1Visibility = Visibility.Visible;
                        Tab2Visibility = Visibility.Collapsed;
                        Tab3Visibility = Visibility.Collapsed;
                        Tab4Visibility = Visibility.Collapsed;
                        break;
                    case 1:
                        Tab1Visibility = Visibility.Collapsed;
                        Tab2Visibility = Visibility.Visible;
                        Tab3Visibility = Visibility.Collapsed;
                        Tab4Visibility = Visibility.Collapsed;
                        break;
                    case 2:
                        Tab1Visibility = Visibility.Collapsed;
                        Tab2Visibility = Visibility.Collapsed;
                        Tab3Visibility = Visibility.Visible;
                        Tab4Visibility = Visibility.Collapsed;
                        break;
                    case 3:
                        Tab1Visibility = Visibility.Collapsed;
                        Tab2Visibility = Visibility.Collapsed;
                        Tab3Visibility = Visibility.Collapsed;
                        Tab4Visibility = Visibility.Visible;
                        break;

                }
            }
        }

        public Visibility Tab1Visibility
        {
            get { return GetValue(() => Tab1Visibility); }
            set { SetValue(() => Tab1Visibility, value); }
        }
        public Visibility Tab2Visibility
        {
            get { return GetValue(() => Tab2Visibility); }
            set { SetValue(() => Tab2Visibility, value); }
        }
        public Visibility Tab3Visibility
        {
            get { return GetValue(() => Tab3Visibility); }
            set { SetValue(() => Tab3Visibility, value); }
        }
        public Visibility Tab4Visibility
        {
            get { return GetValue(() => Tab4Visibility); }
            set { SetValue(() => Tab4Visibility, value); }
        }

        public Visibility HoldRadioVisibility
        {
            get { return GetValue(() => HoldRadioVisibility); }
            set { SetValue(() => HoldRadioVisibility, value); }
        } 
        /// <summary>
        /// Registers this instance with UcfContext.EventAggregator and starts with IsLoaded false,
        /// so the first OnLoadedCommand does the setup; no data is requested here.
        /// </summary>
        public FOFTradeQryVM()
        {
            UcfContext.EventAggregator.Subscribe(this);

            IsLoaded = false;
            IsLoading = false;

        }

        public void Query(string fofCode, FOFTypes type)
        {
        }

        /// <summary>
        /// Entry point when a product is picked. It stores the product, empties all three grids and
        /// sets every cursor to the reset marker, so the next entrust or deal query starts from
        /// page one. It then shows the first tab and fetches the position summary, which continues
        /// into the first page of details. CurrentProd must be non-null, because ReqPositionTotal
        /// reads its FOFType straight away.
        /// </summary>
        public void Query(ProductInfoBase info)
        {
            CurrentProd = info;
            ClearPos();
            if (DealList != null) { DealList.Clear(); }
            if (EntrustList != null) { EntrustList.Clear(); }
            positionstr_pos = " ";
            positionstr_cj = " ";
            positionstr_wt = " ";
            tabIndex = 0;
            ReqPositionTotal();
        }

        public ICommand TabSelected
        {
            get { return new RelayCommand<object>(arg => 
            {
                
            }); }
        }

        /// <summary>
        /// The getter builds a new RelayCommand on every read.
        /// </summary>
        public ICommand btnQryPositionCommand
        {
            get
            {
                return new RelayCommand<object>((arg) =>
                {
                    // Restarts when no summary is loaded or the cursor is the reset marker;
                    // otherwise the cursor holds the last PositionStr and the click fetches the
                    // next page. Example: after a summary and a page ending in PositionStr P, the
                    // click calls ReqPosition with P. After a radio or date change, ClearPos has
                    // emptied the list and set the cursor to a space, so the click reloads the
                    // summary.
                    if (PositionTotalList == null || PositionTotalList?.Count == 0 || positionstr_pos == " ")
                    {
                        // Written again so that the ReqPosition chained from ReqPositionTotal
                        // sends the reset marker, even when the summary was missing while the
                        // cursor held an older value.
                        positionstr_pos = " ";
                        ReqPositionTotal();
                    }
                    else
                    {
                        ReqPosition();
                    }
                });
            }
        }

        public ICommand btnWtQryCommand
        {
            get
            {
                return new RelayCommand<object>((arg) =>
                {
                    // Blocks a range that starts on or before InitDate and ends on or after it,
                    // and shows the message asking for current and historical data to be queried
                    // separately. With InitDate = D: D-3 to D is blocked, and D to D+1 is also
                    // blocked because D <= D. D to D passes and uses F361574, and D-5 to D-1
                    // passes and uses F361873. D+1 to D+2 passes too, and F361574 receives no
                    // dates.
                    if (WtRq1.Value != WtRq2.Value && WtRq1.Value <= InitDate && WtRq2 >= InitDate)
                    {
                        HsMessageBox.Show("当前数据与历史数据请分开查询");
                        return;
                    }
                    ReqEntrust();
                });
            }
        }

        public ICommand btnCjQryCommand
        {
            get
            {
                return new RelayCommand<object>((arg) =>
                {
                    // Applies the same split rule as btnWtQryCommand to CjRq1 and CjRq2 before
                    // calling ReqDeal.
                    if (CjRq1.Value != CjRq2.Value && CjRq1.Value <= InitDate && CjRq2 >= InitDate)
                    {
                        HsMessageBox.Show("当前数据与历史数据请分开查询");
                        return;
                    }
                    ReqDeal();
                });
            }
        }

        public ICommand OnLoadedCommand
        {
            get
            {
                return new RelayCommand<object>((arg) =>
                {
                    // Order matters here. The radio setters run first and empty the grids, then
                    // ReqInitDate, which uses ExecuteSync unlike the other requests, sets InitDate
                    // before it is copied into every date property. The date setters then reset
                    // all three cursors again.
                    if (!IsLoaded)
                    {
                        this.tabIndex = 0;

                        IsStockChecked = true;
                        IswtStockChecked = true;
                        IscjStockChecked = true;
                        ReqInitDate();
                        PosRq1 = InitDate;
                        // All six date properties start on InitDate itself, and InitDate is not
                        // before InitDate, so the first entrust and deal queries take the
                        // current-day functions.
                        PosRq2 = PosRq1;
                        WtRq1 = PosRq1;
                        WtRq2 = PosRq1;
                        CjRq1 = PosRq1;
                        CjRq2 = PosRq1;
                        TodayDate = PosRq1;
                        IsLoaded = true;
                        IsLoading = false;
                    }
                });
            }
        }

        /// <summary>
        /// Asks F360041 for the reference date, sending the operator's branch and AuditAction '0'.
        /// On success only InitDate is taken from the reply, converted by InttoDate; on error the
        /// communication message box is shown and InitDate is left unchanged.
        /// </summary>
        private void ReqInitDate()
        {
            //初始化
            F360041_Request request = new F360041_Request() 
            {
                MenuId = MenuId,
                BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                AuditAction = '0'
            };
            Cmd.F360041_Command.ExecuteSync(request, (wr) =>
            {
                if (wr.IsError != true)
                {
                    var r = wr.Result;
                    InitDate = InttoDate(r.InitDate);
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }

        /// <summary>
        /// Fetches one page of position details, using positionstr_pos as the cursor. Flags '0' to
        /// '2' with PosRq1 on or after InitDate use F361576, and every other case uses F361875.
        /// First, the StkM and stkMfutu panels of the view are shown for a master account and set
        /// to Hidden otherwise, which keeps their layout space. CurrentUserControl must be a
        /// FOFTradeQryUC, or the cast throws.
        /// </summary>
        private void ReqPosition()
        {
            IsLoading = true;
            if (CurrentProd.FOFType == FOFTypes.MasterAccount)
            {
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).StkM.Visibility = Visibility.Visible;
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).stkMfutu.Visibility = Visibility.Visible;
            }
            else
            {
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).stkMfutu.Visibility = Visibility.Hidden;
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).StkM.Visibility = Visibility.Hidden;
            }
            // PosRq1.Date drops any time part, and InitDate comes from InttoDate at midnight, so a
            // PosRq1 equal to InitDate counts as current.
            if (PosRq1.Date >= InitDate && (PosActionFlag == '0' || PosActionFlag == '1' || PosActionFlag == '2'))
            {
                //最近一日股票持仓
                Cmd.F361576_Command.Execute(new F361576_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = PosActionFlag,
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    PositionStr = positionstr_pos,
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        // PositionList is null only before the first response. After that,
                        // ClearPos empties it instead of nulling it, so restarts also go through
                        // this append branch.
                        if (PositionList != null)
                        {
                            // An empty page changes nothing: the list and the cursor stay as they
                            // were, so the button keeps its current caption.
                            if (wr.Result.Count > 0)
                            {
                                // The last row's PositionStr becomes the cursor for the next
                                // click. If that value is empty or whitespace, the caption falls
                                // back to query.
                                positionstr_pos = wr.Result.LastOrDefault().PositionStr;
                                foreach (var info in wr.Result)
                                {
                                    // For a sub-fund (not a FOFInfo) there is nothing to match.
                                    // HoldRatio comes from the first sub-fund whose ProdAccount
                                    // matches. Rows with no match keep the value the service
                                    // returned.
                                    var fundInfo = ((CurrentProd as FOFInfo)?.SubFundItems ?? new ObservableCollection<SubFundInfo>()).Where(p => p.ProdAccount == info.ProdAccount).ToList();//匹配买入的基金
                                    if (fundInfo.Count() > 0)
                                    {
                                        info.HoldRatio = fundInfo[0].HoldRatio;
                                    }
                                }
                                // Building a new collection from the old rows plus this page
                                // replaces the property value, so bindings see the whole combined
                                // list.
                                PositionList = new ObservableCollection<Position_Info>(PositionList.Concat(wr.Result));
                            }
                        }
                        else
                        {
                            // The first response becomes the list itself, and its rows get the
                            // same HoldRatio matching as in the append branch.
                            PositionList = wr.Result;
                            foreach (var info in PositionList)
                            {
                                // HoldRatio is set after the assignment, so the rows now held by
                                // PositionList are changed in place.
                                var fundInfo = ((CurrentProd as FOFInfo)?.SubFundItems ?? new ObservableCollection<SubFundInfo>()).Where(p => p.ProdAccount == info.ProdAccount).ToList();//匹配买入的基金
                                if (fundInfo.Count() > 0)
                                {
                                    info.HoldRatio = fundInfo[0].HoldRatio;
                                }
                            }
                            // The null-conditional covers an empty first page. The cursor then
                            // becomes null, which the setter treats like the reset marker for the
                            // caption.
                            positionstr_pos = wr.Result.LastOrDefault()?.PositionStr;
                        }
                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            else
            {
                // History path. Flags '3' to '5' always come here, and '0' to '2' come here when
                // PosRq1 is before InitDate; both bounds are PosRq1 converted by DatetoInt.
                Cmd.F361875_Command.Execute(new F361875_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = PosActionFlag,
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    PositionStr = positionstr_pos,
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    BeginDate = DatetoInt(PosRq1),
                    EndDate = DatetoInt(PosRq1),
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        if (PositionList != null)
                        {
                            if (wr.Result.Count > 0)
                            {
                                // Uses the same paging and HoldRatio handling as the F361576
                                // callback above.
                                positionstr_pos = wr.Result.LastOrDefault().PositionStr;

                                foreach (var info in wr.Result)
                                {
                                    var fundInfo = ((CurrentProd as FOFInfo)?.SubFundItems ?? new ObservableCollection<SubFundInfo>()).Where(p => p.ProdAccount == info.ProdAccount).ToList();//匹配买入的基金
                                    if (fundInfo.Count() > 0)
                                    {
                                        info.HoldRatio = fundInfo[0].HoldRatio;
                                    }
                                }
                                PositionList = new ObservableCollection<Position_Info>(PositionList.Concat(wr.Result));
                            }
                        }
                        else
                        {
                            PositionList = wr.Result;

                            foreach (var info in PositionList)
                            {
                                var fundInfo = ((CurrentProd as FOFInfo)?.SubFundItems ?? new ObservableCollection<SubFundInfo>()).Where(p => p.ProdAccount == info.ProdAccount).ToList();//匹配买入的基金
                                if (fundInfo.Count() > 0)
                                {
                                    info.HoldRatio = fundInfo[0].HoldRatio;
                                }
                            }
                            positionstr_pos = wr.Result.LastOrDefault()?.PositionStr;
                        }

                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
        }

        /// <summary>
        /// Fetches the position summary, which takes no cursor. When rows come back, it continues
        /// into ReqPosition for the first detail page, so IsLoading stays true until that second
        /// callback. The choice of function and the panel visibility follow the same rules as in
        /// ReqPosition, with F361580 on the current-day path and F361876 otherwise.
        /// </summary>
        private void ReqPositionTotal()
        {
            IsLoading = true;
            if (CurrentProd.FOFType == FOFTypes.MasterAccount)
            {
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).StkM.Visibility = Visibility.Visible;
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).stkMfutu.Visibility = Visibility.Visible;
            }
            else
            {
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).stkMfutu.Visibility = Visibility.Hidden;
                ((PBOX.FOFMgr.Views.FOFTradeQryUC)CurrentUserControl).StkM.Visibility = Visibility.Hidden;
            }
            if (PosRq1.Date >= InitDate && (PosActionFlag == '0' || PosActionFlag == '1' || PosActionFlag == '2'))
            {
                //最近一日股票持仓
                Cmd.F361580_Command.Execute(new F361580_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = PosActionFlag,
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        // The summary is replaced rather than appended, and PosTotalRec takes its
                        // first row.
                        PositionTotalList = wr.Result;
                        if (wr.Result.Count > 0)
                        {
                            PosTotalRec = wr.Result.FirstOrDefault();
                            // ReqPosition sends positionstr_pos as it stands. Both callers set it
                            // to the reset marker before getting here, so this is always the first
                            // detail page.
                            ReqPosition();
                        }
                        else
                        {
                            // No summary rows means no detail request, so the loading state ends
                            // here.
                            IsLoading = false;
                        }
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            else
            {
                // History summary with PosRq1 as both bounds, used for flags '3' to '5' or for a
                // date before InitDate.
                Cmd.F361876_Command.Execute(new F361876_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = PosActionFlag,
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    BeginDate = DatetoInt(PosRq1),
                    EndDate = DatetoInt(PosRq1),
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        PositionTotalList = wr.Result;
                        if (wr.Result.Count > 0)
                        {
                            // Same follow-up as in the current-day branch: keep the first row and
                            // load the first detail page.
                            PosTotalRec = wr.Result.FirstOrDefault();
                            ReqPosition();

                        }
                        else
                        {
                            IsLoading = false;
                        }
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
        }

        /// <summary>
        /// Fetches one page of entrust rows, using positionstr_wt as the cursor. A start date
        /// before InitDate picks F361873 with both range ends; otherwise F361574 is sent without
        /// dates. Paging works as in ReqPosition: a null list takes the first response, later pages
        /// are appended, and empty pages leave the list and the cursor unchanged.
        /// </summary>
        private void ReqEntrust()
        {
            IsLoading = true;
            if (WtRq1.Value < InitDate)
            {
                //历史查询
                Cmd.F361873_Command.Execute(new F361873_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = IswtStockChecked == true ? '0' : '1',//'0':股票，'1':期货
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    PositionStr = positionstr_wt,
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    BeginDate = DatetoInt(WtRq1.Value),
                    EndDate = DatetoInt(WtRq2.Value),
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        if (EntrustList != null)
                        {
                            if (wr.Result.Count > 0)
                            {
                                // The cursor comes from the last row of the new page and is stored
                                // before the append.
                                positionstr_wt = wr.Result.LastOrDefault().PositionStr;
                                EntrustList = new ObservableCollection<Entrust_Info>(EntrustList.Concat(wr.Result));
                            }
                        }
                        else
                        {
                            EntrustList = wr.Result;
                            positionstr_wt = wr.Result.LastOrDefault()?.PositionStr;

                        }
                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            else {
                // Current-day entrust request. Only the cursor and product fields select the page;
                // WtRq2 is not sent.
                Cmd.F361574_Command.Execute(new F361574_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = IswtStockChecked == true ? '0' : '1',//'0':股票，'1':期货
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    PositionStr = positionstr_wt,
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        if (EntrustList != null)
                        {
                            if (wr.Result.Count > 0)
                            {
                                positionstr_wt = wr.Result.LastOrDefault().PositionStr;
                                EntrustList = new ObservableCollection<Entrust_Info>(EntrustList.Concat(wr.Result));
                            }
                        }
                        else
                        {
                            EntrustList = wr.Result;
                            positionstr_wt = wr.Result.LastOrDefault()?.PositionStr;
                        }
                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
           
        }

        /// <summary>
        /// Deal counterpart of ReqEntrust. A CjRq1 before InitDate picks F361874 with both range
        /// ends, otherwise F361575 is sent without dates, and positionstr_cj carries the paging
        /// cursor.
        /// </summary>
        private void ReqDeal()
        {
            IsLoading = true;
            if (CjRq1.Value < InitDate)
            {
                //历史查询
                Cmd.F361874_Command.Execute(new F361874_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = IscjStockChecked == true ? '0' : '1',//'0':股票，'1':期货
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    PositionStr = positionstr_cj,
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    BeginDate = DatetoInt(CjRq1.Value),
                    EndDate = DatetoInt(CjRq2.Value),
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        if (DealList != null)
                        {
                            if (wr.Result.Count > 0)
                            {
                                // Same cursor and append rule as the entrust callbacks.
                                positionstr_cj = wr.Result.LastOrDefault().PositionStr;
                                DealList = new ObservableCollection<Deal_Info>(DealList.Concat(wr.Result));
                            }
                        }
                        else
                        {
                            DealList = wr.Result;
                            positionstr_cj = wr.Result.LastOrDefault()?.PositionStr;
                        }

                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
            else
            {
                // Current-day deal request, sent without dates, like F361574.
                Cmd.F361575_Command.Execute(new F361575_Request()
                {
                    MenuId = _Context.MenuId,
                    ActionFlag = IscjStockChecked == true ? '0' : '1',//'0':股票，'1':期货
                    MasterFeederFlag = CurrentProd.FOFType == FOFTypes.MasterAccount ? '0' : '1',
                    PositionStr = positionstr_cj,
                    ProdAccount = CurrentProd.ProdAccount,
                    ProdCode = CurrentProd.ProductCode,
                    ProdgroupNo = CurrentProd.GroupNo,
                    BranchNo = CurrentProd.ProductManager
                }, (wr) =>
                {
                    if (wr.IsError != true)
                    {
                        if (DealList != null)
                        {
                            if (wr.Result.Count > 0)
                            {
                                positionstr_cj = wr.Result.LastOrDefault().PositionStr;
                                DealList = new ObservableCollection<Deal_Info>(DealList.Concat(wr.Result));
                            }
                        }
                        else
                        {
                            DealList = wr.Result;
                            positionstr_cj = wr.Result.LastOrDefault()?.PositionStr;
                        }
                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                });
            }
        }

        /// <summary>
        /// Splits an integer of the form yyyymmdd: the year is d / 10000, the month (d % 10000) /
        /// 100 and the day d % 100. A value the DateTime constructor rejects, such as d = 0 (year
        /// 0, month 0), falls back to today's date at midnight instead of throwing.
        /// </summary>
        private DateTime InttoDate(int d)
        {
            int year = d / 10000;
            int month = (d % 10000) / 100;
            int day = d % 100;
            try
            { return new DateTime(year, month, day); }
            catch { return DateTime.Now.Date; }
        }
        /// <summary>
        /// Formats the date as yyyyMMdd and parses it back, so the result has the same eight-digit
        /// shape that InttoDate reads. If parsing fails, the result is 0.
        /// </summary>
        private int DatetoInt(DateTime d)
        {
            int i;
            if (!int.TryParse(d.ToString("yyyyMMdd"), out i))
            {
                i = 0;
            }
            return i;
        }

        /// <summary>
        /// Empties both position collections in place and zeroes the summary record's figures
        /// instead of nulling them, so later pages use the append branch and bound views keep the
        /// same objects. The cursor goes back to the reset marker, which also restores the query
        /// caption.
        /// </summary>
        private void ClearPos()
        {
            if (PositionTotalList != null) { PositionTotalList.Clear(); }
            if (PositionList != null) { PositionList.Clear(); }
            if (PosTotalRec != null) {
                PosTotalRec.Count = 0;
                PosTotalRec.IncomeBalance = 0;
                PosTotalRec.TotalHoldAmount = 0;
            }
            positionstr_pos = " ";
        }
    }
}
