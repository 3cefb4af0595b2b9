/*
 * Gives stock asset divided by asset net value, and divides by 1 instead when the net value rounds
 * to zero.
 */
using System;
using AutoMapper;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    public class SecuStockAssetPercentResolver : IValueResolver<F6820200_Info, Models.SecuHoldDetailInfo, double>
    {
        public double Resolve(F6820200_Info source, Models.SecuHoldDetailInfo destination, double destMember, ResolutionContext context)
        {
            // For example, a net value of 0.3 rounds to 0, so the result is the raw stock asset.
            var netValue = Math.Round(source.AssetNetValue) == 0 ? 1 : source.AssetNetValue;
            return source.StockAsset / netValue;
        }
    }
}
