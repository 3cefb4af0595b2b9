using System;
using AutoMapper;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    /// <summary>
    /// Returns HoldAmount / CirculateAmount as a fraction. An amount that rounds to zero, such as
    /// 0.4, yields NaN.
    /// </summary>
    public class CirculatePercentResolver : ValueResolver<F6820200_Info, double>
    {
        protected override double ResolveCore(F6820200_Info source)
        {
            var value = Math.Round(source.CirculateAmount, 0);

            if ((int)value == 0)
            {
                return double.NaN;
            }

            return source.HoldAmount / source.CirculateAmount;
        }
    }
}
