/*
 * Keeps a two-point cash-versus-exposure series for one product account, refreshed on a schedule
 * from the product service's cache. The constructor adds both shared data points to the collection
 * and sets the interval from the product-info refresh setting. Each Execute overwrites their
 * values in place, and Stop empties the collection, which the next Execute refills first.
 */
using PBOX.ProductMonitor.Core.Infrastructure;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using System.Collections.ObjectModel;
using PBOX.ProductMonitor.Models;
using HSUCF.WPF.Core;

namespace PBOX.ProductMonitor.Services
{
    public class ExposureService : ScheduleService
    {
        private readonly ProductService _productService;

        private DataPointInfo _fundAsset = new DataPointInfo { Label = "现金", Value = 0 };
        private DataPointInfo _exposureAsset = new DataPointInfo { Label = "敞口", Value = 0 };

        public ObservableCollection<DataPointInfo> FundAssetExposure { get; private set; }

        public ProductInfo CurrentProduct { get; private set; }

        public string ProdAccount { get; set; }


        public ExposureService()
        {
            _productService = UcfContext.GetObj<ProductService>();
            FundAssetExposure = new ObservableCollection<DataPointInfo>();

            FundAssetExposure.Add(_fundAsset);
            FundAssetExposure.Add(_exposureAsset);

            SetInterval(Properties.Settings.Default.RefreshProductInfoInterval);
        }


        public override void Execute()
        {
            // Refilling before the account check means a restarted schedule shows both points
            // again even while no account is set.
            if (FundAssetExposure.Count == 0)
            {
                FundAssetExposure.Add(_fundAsset);
                FundAssetExposure.Add(_exposureAsset);
            }

            // With no account set, the points keep whatever values they last had.
            if(string.IsNullOrWhiteSpace(this.ProdAccount))
            {
                return;
            }

            CurrentProduct = _productService.GetCacheProductInfo(this.ProdAccount);

            // If no cached product is found, both values drop to zero rather than keeping their
            // previous values.
            _fundAsset.Value = CurrentProduct != null ? CurrentProduct.FundAsset : 0;
            _exposureAsset.Value = CurrentProduct != null ? CurrentProduct.Exposure : 0;
        }

        public override void Stop()
        {
            FundAssetExposure.Clear();
            base.Stop();
        }
    }
}
