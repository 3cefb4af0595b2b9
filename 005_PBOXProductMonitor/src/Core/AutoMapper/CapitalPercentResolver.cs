/*
 * Provides AutoMapper with the ratio of held amount to capital amount for a hold-detail row, and
 * returns NaN instead of dividing when the capital amount rounds to zero.
 */
using System;
using AutoMapper;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    public class CapitalPercentResolver : IValueResolver<F6820200_Info, Models.SecuHoldDetailInfo, double>
    {
        public double Resolve(F6820200_Info source, Models.SecuHoldDetailInfo destination, double destMember, ResolutionContext context)
        {
            var value = Math.Round(source.CapitalAmount, 0);

            // For example, a capital amount of 0.4 rounds to 0 and gives NaN.
            if ((int)value == 0)
            {
                return Double.NaN;
            }

            return source.HoldAmount / source.CapitalAmount;
        }
    }
}
