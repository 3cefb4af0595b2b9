/*
 * A view model for a product performance-attribution view that is driven by the event aggregator.
 * When a product arrives under the "FOFINFO_QURY" key, it stores the product and resets the date
 * window. It then asks the attribution service for up to four chart series, and each callback
 * replaces its own observable collection. Analysis info for the product is requested separately,
 * and service errors surface through a message box. A true value under "FOFINFO_CLOSE" detaches
 * the instance from the aggregator.
 */
using System;
using System.Collections.ObjectModel;
using PBOX.FOFMgr.Core.Interface;
using PBOX.FOFMgr.Core.Infrastructure;
using PBOX.FOFMgr.Services.FOFPerfAttribution;
using PBOX.FOFMgr.Models.FOFProduct;
using System.Windows.Input;
using PBOX.FOFMgr.Services.FOFAnalysis;
using PBOX.FOFMgr.Models.FOFAnalysis;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Core.Models;
using HSUCF.WPF.Controls;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// 业绩归因
    /// </summary>
    public class FOFPerfAttributionVM:NestedViewModel,
        IHandle<ProductInfoBase>,
        IHandle<bool>
    {
        private readonly IProductAttributionService _productAttributionService;
        private readonly IFOFAnalysisService _fofAnalysisService;
        /// <summary>
        /// A single static converter is shared by every instance and is used only through
        /// ConvertBack, turning the selected dates into the int form the services take.
        /// </summary>
        private static IntToDateTimeConverter _intToDateTimeConverter = new IntToDateTimeConverter();

        public ObservableCollection<LineDataPoint> ProductIncomeAttribution
        {
            get { return GetValue(() => ProductIncomeAttribution); }
            set { SetValue(() => ProductIncomeAttribution, value); }
        }

        public ObservableCollection<LineDataPoint> ProductRiskAttribution
        {
            get { return GetValue(() => ProductRiskAttribution); }
            set { SetValue(() => ProductRiskAttribution, value); }
        }

        public ObservableCollection<LineDataPoint> AssetClassicByIncomeRatio
        {
            get { return GetValue(() => AssetClassicByIncomeRatio); }
            set { SetValue(() => AssetClassicByIncomeRatio, value); }
        }

        public ObservableCollection<LineDataPoint> AssetClassicByVolatility
        {
            get { return GetValue(() => AssetClassicByVolatility); }
            set { SetValue(() => AssetClassicByVolatility, value); }
        }

        public AnalysisInfo AnalysisInfo
        {
            get { return GetValue(() => AnalysisInfo); }
            set { SetValue(() => AnalysisInfo, value); }
        }

        public DateTime? BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }

        public DateTime? EndDate
        {
            get { return GetValue(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }

        public DateTime? InitDate
        {
            get { return GetValue(() => InitDate); }
            set { SetValue(() => InitDate, value); }
        }

        public ProductInfoBase CurrentProductInfo
        {
            get { return GetValue(() => CurrentProductInfo); }
            set { SetValue(() => CurrentProductInfo, value); }
        }

        public FOFPerfAttributionVM() :base()
        {
            // Both subscriptions are made before the services are resolved, so the two MsgHandle
            // overloads are wired up as soon as the instance exists.
            UcfContext.EventAggregator.Subscribe(this, "FOFINFO_QURY");
            UcfContext.EventAggregator.Subscribe(this, "FOFINFO_CLOSE");

            _productAttributionService = UcfContext.GetObj<IProductAttributionService>();
            _fofAnalysisService = UcfContext.GetObj<IFOFAnalysisService>();

            AnalysisInfo=new AnalysisInfo();
            // The default window runs from seven days ago to now, and both ends carry the current
            // time of day. InitDate is today at midnight.
            BeginDate=DateTime.Now.AddDays(-7);
            EndDate=DateTime.Now;
            InitDate=DateTime.Now.Date;
        }

        public ICommand QueryPerfAttributionCommand
        {
            // Each read builds a new RelayCommand, which can run only while a product is selected.
            get { return new RelayCommand(QueryPerfAttribution, () => CurrentProductInfo != null); }
        }

        private void ErrorMsg(string msg)
        {
            // Each service call below receives this method as its error callback, so a failed
            // request shows its message in a box rather than changing a collection.
            HsMessageBox.Show(msg, true);
        }

        private void QueryPerfAttribution()
        {
            // If either nullable date has been cleared, the method returns without calling any
            // service, and every collection keeps its previous content.
            if (CurrentProductInfo == null || !BeginDate.HasValue || !EndDate.HasValue) return;
            // The boxed result is unboxed with an int cast, which throws if ConvertBack returns
            // anything other than a boxed int.
            var intBegin = (int) _intToDateTimeConverter.ConvertBack(BeginDate.Value, typeof (DateTime), null, null);
            var intEnd = (int) _intToDateTimeConverter.ConvertBack(EndDate.Value, typeof (DateTime), null, null);
            // Product-level risk and income contributions are loaded only for this FOF type; for
            // any other type those two collections are emptied.
            if (CurrentProductInfo.FOFType == EFOFType.资产分类型)
            {
                // 风险贡献
                _productAttributionService.GetAnnualVolatility(
                    list => ProductRiskAttribution = new ObservableCollection<LineDataPoint>(list),
                    ErrorMsg,
                    CurrentProductInfo, intBegin, intEnd);
                // 收益贡献
                _productAttributionService.GetSumIncomeRatio(
                    list=>ProductIncomeAttribution=new ObservableCollection<LineDataPoint>(list),
                    ErrorMsg,
                    CurrentProductInfo, intBegin, intEnd);
            }
            else
            {
                // Empty collections replace the old ones, so the two product-level charts no
                // longer show series from a previously queried product.
                ProductRiskAttribution = new ObservableCollection<LineDataPoint>();
                ProductIncomeAttribution = new ObservableCollection<LineDataPoint>();
            }
            // 资产分类收益率贡献
            _productAttributionService.GetAssetClassicByIncomeRatio(
                list =>
                    AssetClassicByIncomeRatio = new ObservableCollection<LineDataPoint>(list),
                    ErrorMsg,
                CurrentProductInfo, intBegin, intEnd);
            // 资产分类风险贡献
            _productAttributionService.GetAssetClassicByVolatility(
                list =>
                    AssetClassicByVolatility = new ObservableCollection<LineDataPoint>(list),
                    ErrorMsg,
                CurrentProductInfo, intBegin, intEnd);
        }

        public void MsgHandle(ProductInfoBase value, string srcHandleID = null)
        {
            // Null products and any other key are ignored.
            if (value == null || string.IsNullOrWhiteSpace(srcHandleID) || srcHandleID != "FOFINFO_QURY") return;
            CurrentProductInfo = value;
            // The window is reset on every selection, so a range the user picked for an earlier
            // product is discarded.
            BeginDate = DateTime.Now.AddDays(-7);
            EndDate = DateTime.Now;
            // This must follow the assignments above, because the query reads CurrentProductInfo,
            // BeginDate and EndDate from the properties.
            QueryPerfAttribution();
            _fofAnalysisService.GetAnalysisInfo(
                analysis => AnalysisInfo = analysis,
                ErrorMsg, value);
        }

        public void MsgHandle(bool value, string srcHandleID = null)
        {
            // A close message carrying false is ignored, and the instance stays subscribed.
            if (string.IsNullOrWhiteSpace(srcHandleID) || srcHandleID!="FOFINFO_CLOSE" || !value) return;
            UcfContext.EventAggregator.Unsubscribe(this);
        }
    }
}
