/*
 * View model for a fund-of-funds analysis panel. It loads indicators, asset classification, asset
 * allocation and a history curve for one product, over a date range that the user sets either by
 * picking a preset interval or by editing the begin and end dates. A product arrives as a
 * "FOFINFO_QURY" message and is then stored as the current product. Every later recalculation
 * reuses the stored product and the current dates, and all four results come back through service
 * callbacks into bindable properties. Two flags stop the interval list and the date pickers from
 * re-triggering each other while one of them is updating the dates.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using System.Linq;
using PBOX.FOFMgr.Core.Infrastructure;
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Models.FOFAnalysis;
using HSUCF.WPF.Controls;
using PBOX.FOFMgr.Services.FOFAnalysis;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Services.FOFProduct;
using PBOX.FOFMgr.Core.Type;
using HSUF.Framework.Xaml.Converters;
using System.Windows.Input;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// Reacts to event-aggregator messages of two kinds: a product message starts an analysis, and
    /// a bool message closes the panel down.
    /// </summary>
    public class FOFAnalysisVM : NestedViewModel, IFOFQueryService, IHandle<ProductInfoBase>, IHandle<bool>
    {
        private IntToDateTimeConverter _dateTimeConverter;

        /// <summary>
        /// Product whose analysis is shown; while it is null, recalculation does nothing.
        /// </summary>
        private ProductInfoBase _currProductInfo;

        /// <summary>
        /// Makes sure the default Week range is applied by the first Loaded call only.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// False while SetDateTime or a new product message is changing the dates, so
        /// BeginDateChanged can tell those changes apart from manual edits.
        /// </summary>
        private bool _isCustomChangeDate;
        /// <summary>
        /// While false, the begin and end date commands cannot execute; DateIntervalCommand clears
        /// it while an interval choice rewrites the dates.
        /// </summary>
        private bool _isCanExectueDateValueChanged;
        /// <summary>
        /// While false, DateIntervalCommand cannot execute; the date commands clear it because they
        /// reset DateIntervalSelectedItem, which changes the list selection.
        /// </summary>
        private bool _isCanExecuteDateIntervalChanged;

        private IFOFAnalysisService _fofAnalysisService;

        /// <summary>
        /// 日期间隔
        /// </summary>
        public List<DateIntervalItem> DateIntervalItems
        {
            get { return GetValue(() => DateIntervalItems); }
            set { SetValue(() => DateIntervalItems, value); }
        }


        /// <summary>
        /// 升值历史曲线
        /// </summary>
        public ObservableCollection<LineDataPoint> HistoryAnalysisList
        {
            get { return GetValue(() => HistoryAnalysisList); }
            set { SetValue(() => HistoryAnalysisList, value); }
        }
        /// <summary>
        /// 资产配置
        /// </summary>
        public ObservableCollection<LineDataPoint> AssetAllocation
        {
            get { return GetValue(() => AssetAllocation); }
            set { SetValue(() => AssetAllocation, value); }
        }
        /// <summary>
        /// 资产分类
        /// </summary>
        public ObservableCollection<LineDataPoint> AssetClassification
        {
            get { return GetValue(() => AssetClassification); }
            set { SetValue(() => AssetClassification, value); }
        }

        /// <summary>
        /// 分析指标
        /// </summary>
        public AnalysisInfo AnalysisInfo
        {
            get { return GetValue(() => AnalysisInfo); }
            set { SetValue(() => AnalysisInfo, value); }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate
        {
            get { return GetValue(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }

        /// <summary>
        /// 成立日期
        /// </summary>
        public DateTime? InitDate
        {
            get { return GetValue(() => InitDate); }
            set { SetValue(() => InitDate, value); }
        }

        /// <summary>
        /// 当前日期
        /// </summary>
        public DateTime TodayDate
        {
            // Computed on every read, so it is midnight of the current day with no time part.
            get { return DateTime.Now.Date; }
        }

        /// <summary>
        /// 选择的日期
        /// </summary>
        public DateIntervalItem DateIntervalSelectedItem
        {
            get { return GetValue(() => DateIntervalSelectedItem); }
            set { SetValue(() => DateIntervalSelectedItem, value); }
        }

        /// <summary>
        /// 是否未选择产品
        /// </summary>
        public bool IsUnselectedProduct
        {
            get { return GetValue(() => IsUnselectedProduct); }
            set { SetValue(() => IsUnselectedProduct, value); }
        }

        public ICommand DateIntervalCommand
        {
            // Handles only selection changes raised by an HsListBox and marks them handled. The
            // date-value flag is off while DateInterval runs, so the BeginDate and EndDate
            // assignments cannot fire the date commands and recalculate a second time. A null
            // selection, as set by the date handlers, is ignored here.
            get { return new RelayCommand<System.Windows.Controls.SelectionChangedEventArgs>(ex => { if (ex.OriginalSource is HsListBox) { ex.Handled = true; _isCanExectueDateValueChanged = false; if (DateIntervalSelectedItem != null) { DateInterval(); } _isCanExectueDateValueChanged = true; } }, ex => !IsUnselectedProduct && _isCanExecuteDateIntervalChanged); }
        }

        public ICommand BeginDateChangedCommand
        {
            // Holds off the interval command while BeginDateChanged clears the selected interval,
            // so that clearing does not run DateInterval.
            get { return new RelayCommand(() => { _isCanExecuteDateIntervalChanged = false; BeginDateChanged(); _isCanExecuteDateIntervalChanged = true; }, () => !IsUnselectedProduct && _isCanExectueDateValueChanged); }
        }
        public ICommand EndDateChangedCommand
        {
            // Mirrors BeginDateChangedCommand for the end date.
            get { return new RelayCommand(() => { _isCanExecuteDateIntervalChanged = false; EndDateChanged(); _isCanExecuteDateIntervalChanged = true; }, () => !IsUnselectedProduct && _isCanExectueDateValueChanged); }
        }
        public ICommand RecalculateAnalysisCommand
        {
            // Has no CanExecute guard; RecalculateAnalysis itself returns when no product is set.
            get { return new RelayCommand(() => RecalculateAnalysis()); }
        }

        public ICommand LoadedCommand
        {
            get { return new RelayCommand(() => Loaded()); }
        }

        /// <summary>
        /// Both flags start true so that either kind of date input works at first. BeginDate and
        /// EndDate get the current time including its time of day, while InitDate gets the date
        /// only. IsUnselectedProduct stays true until a product is refreshed, and that keeps the
        /// date commands disabled.
        /// </summary>
        public FOFAnalysisVM()
        {
            _dateTimeConverter = new IntToDateTimeConverter();
            _isCanExectueDateValueChanged = true;
            _isCanExecuteDateIntervalChanged = true;
            _fofAnalysisService = UcfContext.GetObj<IFOFAnalysisService>() as IFOFAnalysisService;
            this.InitDateInvervlItems();
            this.BeginDate = DateTime.Now;
            this.EndDate = DateTime.Now;
            this.InitDate = TodayDate;

            IsUnselectedProduct = true;
            // Subscribes under two handle IDs; each MsgHandle overload checks that the ID matches
            // its own.
            UcfContext.EventAggregator.Subscribe(this, "FOFINFO_QURY");
            UcfContext.EventAggregator.Subscribe(this, "FOFINFO_CLOSE");
        }
        private void InitDateInvervlItems()
        {
            // Loaded and MsgHandle look up the Week entry with Single, so exactly one Week item
            // must stay in this list.
            DateIntervalItems = new List<DateIntervalItem>();
            DateIntervalItems.Add(new DateIntervalItem { Name = "近一周", DateInterval = DateIntervalType.Week });
            DateIntervalItems.Add(new DateIntervalItem { Name = "近1月", DateInterval = DateIntervalType.Month });
            DateIntervalItems.Add(new DateIntervalItem { Name = "近3月", DateInterval = DateIntervalType.Season });
            DateIntervalItems.Add(new DateIntervalItem { Name = "近6月", DateInterval = DateIntervalType.HalfYear });
            DateIntervalItems.Add(new DateIntervalItem { Name = "今年以来", DateInterval = DateIntervalType.ThisYear });
            DateIntervalItems.Add(new DateIntervalItem { Name = "近1年", DateInterval = DateIntervalType.OneYear });
            DateIntervalItems.Add(new DateIntervalItem { Name = "近2年", DateInterval = DateIntervalType.TwoYear });
            DateIntervalItems.Add(new DateIntervalItem { Name = "近3年", DateInterval = DateIntervalType.ThreeYear });
            DateIntervalItems.Add(new DateIntervalItem { Name = "成立以来", DateInterval = DateIntervalType.Year });
        }

        #region IFOFQueryService 编码查询
        public void Query(string fofCode, FOFTypes type)
        {
        }

        public void Query(ProductInfoBase info)
        {
        }
        #endregion

        /// <summary>
        /// 日期间隔选择
        /// </summary>
        private void DateInterval()
        {
            // The list selection is set to null after manual date edits, so a null selection here
            // is normal.
            if (DateIntervalSelectedItem == null)
            {
                return;
            }
            SetDateTime(DateIntervalSelectedItem.DateInterval);
            RecalculateAnalysis();
        }
        /// <summary>
        /// Works the begin date out backwards from EndDate, so EndDate must be non-null in every
        /// case except Year and ThisYear. Month, season, half year and the year presets use
        /// AddMonths/AddYears, which clamp to the last valid day. Going back one month from the
        /// 31st of a month whose previous month has 30 days therefore gives the 30th.
        /// </summary>
        private void SetDateTime(DateIntervalType value)
        {
            _isCustomChangeDate = false;
            switch (value)
            {
                case DateIntervalType.Week:
                    BeginDate = EndDate.Value.AddDays(-7.0);
                    break;
                case DateIntervalType.Month:
                    BeginDate = EndDate.Value.AddMonths(-1);
                    break;
                case DateIntervalType.Season:
                    BeginDate = EndDate.Value.AddMonths(-3);
                    break;
                case DateIntervalType.HalfYear:
                    BeginDate = EndDate.Value.AddMonths(-6);
                    break;
                case DateIntervalType.ThisYear:
                    // Starts at January 1 of the current year, read from the clock rather than
                    // from EndDate.
                    BeginDate = new DateTime(DateTime.Now.Year, 1, 1);
                    break;
                case DateIntervalType.OneYear:
                    BeginDate = EndDate.Value.AddYears(-1);
                    break;
                case DateIntervalType.TwoYear:
                    BeginDate = EndDate.Value.AddYears(-2);
                    break;
                // "Since inception": converts the product's PublishDate with the converter and
                // also moves EndDate to today. With no current product, both dates stay as they
                // are.
                case DateIntervalType.Year:
                    if (_currProductInfo != null)
                    {
                        BeginDate = (DateTime)_dateTimeConverter.Convert(_currProductInfo.PublishDate, typeof(int), null, null);
                        EndDate = DateTime.Now.Date;
                    }
                    break;
                case DateIntervalType.ThreeYear:
                    BeginDate = EndDate.Value.AddYears(-3);
                    break;
            }
            // Set back only after all date assignments, so BeginDateChanged sees them as
            // programmatic.
            _isCustomChangeDate = true;
        }

        /// <summary>
        /// 时间转换
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        private DateTime ConverterDateTime(int dateTime)
        {
            return (DateTime)_dateTimeConverter.ConvertBack(dateTime, typeof(int), null, null);
        }

        private void ErrorMsg(string msg)
        {
            HsMessageBox.Show(msg);
        }

        /// <summary>
        /// 开始时间改变
        /// </summary>
        private void BeginDateChanged()
        {
            // Returns only for a manual edit made with no product; a programmatic change falls
            // through, and RecalculateAnalysis then still stops if no product is set.
            if (_currProductInfo == null && _isCustomChangeDate)
            {
                return;
            }
            // A date the user enters no longer matches any preset, so the interval selection is
            // cleared.
            DateIntervalSelectedItem = null;
            RecalculateAnalysis();
        }
        /// <summary>
        /// 结束时间改变
        /// </summary>
        private void EndDateChanged()
        {
            if (_currProductInfo == null)
            {
                return;
            }
            DateIntervalSelectedItem = null;
            RecalculateAnalysis();
        }

        /// <summary>
        /// 重新计算
        /// </summary>
        private void RecalculateAnalysis()
        {
            if (_currProductInfo == null)
            {
                return;
            }
            RefreshAnalysisInfo(_currProductInfo);
        }

        private void Loaded()
        {
            // The view may raise Loaded more than once; the range is reset only the first time. No
            // recalculation happens here, because there is usually no product yet.
            if (!_isLoaded)
            {
                _isCustomChangeDate = false;
                // SetDateTime is called directly because the preset selection set here does not go
                // through DateIntervalCommand's DateInterval call.
                DateIntervalSelectedItem = DateIntervalItems.Single(s => s.DateInterval == DateIntervalType.Week);
                SetDateTime(DateIntervalSelectedItem.DateInterval);
                _isLoaded = true;
            }
        }

        public void MsgHandle(ProductInfoBase value, string srcHandleID = null)
        {
            try
            {
                // Ignores messages from other handle IDs and null products.
                if (string.IsNullOrWhiteSpace(srcHandleID) || srcHandleID != "FOFINFO_QURY" || value == null)
                {
                    return;
                }
                _currProductInfo = value;

                // Resets to the Week preset for every new product. The selection is assigned only
                // if it differs, so an unchanged selection raises no extra selection change.
                _isCustomChangeDate = false;
                var newIntervalSelectedItem = DateIntervalItems.Single(s => s.DateInterval == DateIntervalType.Week);
                if (DateIntervalSelectedItem != newIntervalSelectedItem)
                {
                    DateIntervalSelectedItem = newIntervalSelectedItem;
                }
                // With isRefresh false, the analysis indicators are requested without the date
                // range. The history curve still uses the current BeginDate and EndDate.
                this.RefreshAnalysisInfo(value, false);
            }
            catch (Exception ex)
            {
                // The catch keeps failures inside this handler from escaping to the event
                // aggregator; they are only logged.
                UcfContext.LogError("MsgHandle" + ex?.Message);
            }
        }

        /// <summary>
        /// 更新分析指标信息
        /// </summary>
        /// <param name="info">产品信息</param>
        private void RefreshAnalysisInfo(ProductInfoBase info, bool isRefresh = true)
        {
            _currProductInfo = info;
            // Enables the date commands from the first refresh on.
            IsUnselectedProduct = false;

            // Both dates must be non-null here; the converter turns each DateTime into the int
            // form that the service calls take.
            var beginDate = (int)_dateTimeConverter.ConvertBack(BeginDate.Value, typeof(DateTime), null, null);
            var endDate = (int)_dateTimeConverter.ConvertBack(EndDate.Value, typeof(DateTime), null, null);
           
            // True for user-driven recalculation: indicators are then limited to the chosen range.
            if (isRefresh)
            {
                _fofAnalysisService.GetAnalysisInfo(item =>
                {
                    AnalysisInfo = item;
                }
                , msg =>
                {
                    ErrorMsg(msg);
                }, info, beginDate, endDate);
            }
            else
            {
                _fofAnalysisService.GetAnalysisInfo(item =>
                {
                    AnalysisInfo = item;
                }
                , msg =>
                {
                    ErrorMsg(msg);
                }, info);
            }
            // Classification and allocation get only the product, so date changes do not affect
            // them.
            _fofAnalysisService.GetAssetClassification(item =>
            {
                AssetClassification = item;
            }
            , msg =>
            {
                ErrorMsg(msg);
            }, info);
            _fofAnalysisService.GetAssetAllocation(item =>
            {
                AssetAllocation = item;
            }
           , msg =>
           {
               ErrorMsg(msg);
           }, info);

            // The history curve is the only request other than ranged indicators that takes the
            // begin and end ints.
            _fofAnalysisService.GetHistoryAnalysis(item =>
            {
                HistoryAnalysisList = item;
            }
            , msg =>
            {
                // Each of the four requests reports its own failure, so one refresh can show
                // several message boxes.
                ErrorMsg(msg);
            }, info, beginDate, endDate);
        }

        #region IHandle<bool>关闭FOF窗口事件接受
        /// <summary>
        /// Only a true value under "FOFINFO_CLOSE" counts as a close.
        /// </summary>
        public void MsgHandle(bool value, string srcHandleID = null)
        {
            if (string.IsNullOrWhiteSpace(srcHandleID) ||srcHandleID != "FOFINFO_CLOSE" || !value)
            {
                return;
            }
            // Removes this instance from the aggregator under both IDs, so later product messages
            // are no longer received.
            UcfContext.EventAggregator.Unsubscribe(this);
        }
        #endregion
    }
}
