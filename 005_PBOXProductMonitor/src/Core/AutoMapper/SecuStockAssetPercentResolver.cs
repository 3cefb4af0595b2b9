using System;
using AutoMapper;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    public class SecuStockAssetPercentResolver : ValueResolver<F6820200_Info, double>
    {
        protected override double ResolveCore(F6820200_Info source)
        {
            // A net value that rounds to zero is replaced by 1, so the result is then StockAsset
            // itself. For example, 0.3 becomes 1.
            var netValue = Math.Round(source.AssetNetValue) == 0 ? 1 : source.AssetNetValue;
            return source.StockAsset / netValue;
        }
    }
}
