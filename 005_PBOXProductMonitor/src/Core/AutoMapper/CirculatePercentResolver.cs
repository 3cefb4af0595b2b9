/*
 * Provides AutoMapper with the held amount as a fraction of CirculateAmount, and returns NaN
 * instead of dividing when that amount rounds to zero.
 */
using System;
using AutoMapper;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    public class CirculatePercentResolver : IValueResolver<F6820200_Info, Models.SecuHoldDetailInfo, double>
    {
        public double Resolve(F6820200_Info source, Models.SecuHoldDetailInfo destination, double destMember, ResolutionContext context)
        {
            var value = Math.Round(source.CirculateAmount, 0);

            // For example, a circulating amount of 0.2 rounds to 0 and gives NaN.
            if ((int)value == 0)
            {
                return double.NaN;
            }

            return source.HoldAmount / source.CirculateAmount;
        }
    }
}
