/*
 * Registers AutoMapper type maps on a caller-supplied Profile so stock-code data held in
 * StockCodeModel can be turned into other object shapes. Init adds two maps. The map to
 * StockCodeDTO relies entirely on AutoMapper's name matching. The map to the domain command
 * StockCode configures its members one by one. These maps only take effect once the profile passed
 * to Init becomes part of a mapper configuration, so Init must run while that profile is being
 * built and before any Map call uses these type pairs.
 */
using System.Windows;
using AutoMapper;
using HSUCF.Wpf.Core;
using PBOX.Domain;
using PBOX.Domain.Commands;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Common.Utils;

namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    /// From、To兩兩對象相互轉化的Profile
    /// </summary>
    public static partial class AutoMapping
    {
        /// <summary>
        /// 初始化構造方法
        /// </summary>
        /// <param name="profile"></param>
        public static void Init(Profile profile)
        {
            //StockCodeDTO 
            profile.CreateMap<StockCodeModel, StockCodeDTO>();

            // In each ForMember call the first lambda's s is the destination and the second
            // lambda's s is the source, even though they share a name. Nearly every line copies a
            // same-named property, which AutoMapper's conventions would do anyway. Because the
            // list is written as expressions, renaming a member on either side becomes a compile
            // error rather than a silently unmapped value. MarketDate is the exception: its source
            // value passes through ToIntFromDate from Common.Utils before assignment. Destination
            // members left out of this list are still filled by name matching wherever a
            // same-named source member exists.
            profile.CreateMap<StockCodeModel, Domain.Commands.DataInfo.StockCode>()
                   .ForMember(s => s.AmountPerHand, m => m.MapFrom(s => s.AmountPerHand))
                   .ForMember(s => s.Exchange_type, m => m.MapFrom(s => s.Exchange_type))
                   .ForMember(s => s.InternalCode, m => m.MapFrom(s => s.InternalCode))
                   .ForMember(s => s.StockName, m => m.MapFrom(s => s.StockName))
                   .ForMember(s => s.StockType, m => m.MapFrom(s => s.StockType))
                   .ForMember(s => s.SubStockType, m => m.MapFrom(s => s.SubStockType))
                   .ForMember(s => s.ReportDirection, m => m.MapFrom(s => s.ReportDirection))
                   .ForMember(s => s.FundDirection, m => m.MapFrom(s => s.FundDirection))
                   .ForMember(s => s.StockDirection, m => m.MapFrom(s => s.StockDirection))
                   .ForMember(s => s.DefaultpriceType, m => m.MapFrom(s => s.DefaultpriceType))
                   .ForMember(s => s.MatchType, m => m.MapFrom(s => s.MatchType))
                   .ForMember(s => s.StkcodeStatus, m => m.MapFrom(s => s.StkcodeStatus))
                   .ForMember(s => s.FundFrozen, m => m.MapFrom(s => s.FundFrozen))
                   .ForMember(s => s.UpPrice, m => m.MapFrom(s => s.UpPrice))
                   .ForMember(s => s.DownPrice, m => m.MapFrom(s => s.DownPrice))
                   .ForMember(s => s.SpellCode, m => m.MapFrom(s => s.SpellCode))
                   .ForMember(s => s.RelativeCode, m => m.MapFrom(s => s.RelativeCode))
                   .ForMember(s => s.FrozenCode, m => m.MapFrom(s => s.FrozenCode))
                   .ForMember(s => s.BuyUnit, m => m.MapFrom(s => s.BuyUnit))
                   .ForMember(s => s.SellUnit, m => m.MapFrom(s => s.SellUnit))
                   .ForMember(s => s.PriceStep, m => m.MapFrom(s => s.PriceStep))
                   .ForMember(s => s.ParValue, m => m.MapFrom(s => s.ParValue))
                   .ForMember(s => s.StkcodeCtrlstr, m => m.MapFrom(s => s.StkcodeCtrlstr))
                   .ForMember(s => s.EnNntrusWay, m => m.MapFrom(s => s.EnNntrusWay))
                   .ForMember(s => s.StockBackN, m => m.MapFrom(s => s.StockBackN))
                   .ForMember(s => s.FundBackN, m => m.MapFrom(s => s.FundBackN))
                   .ForMember(s => s.AmountPerHand, m => m.MapFrom(s => s.AmountPerHand))
                   .ForMember(s => s.BasepriceType, m => m.MapFrom(s => s.BasepriceType))
                   .ForMember(s => s.TnType, m => m.MapFrom(s => s.TnType))
                   .ForMember(s => s.TransPrice, m => m.MapFrom(s => s.TransPrice))
                   .ForMember(s => s.LimitpriceType, m => m.MapFrom(s => s.LimitpriceType))
                   .ForMember(s => s.LimitValueUp, m => m.MapFrom(s => s.LimitValueUp))
                   .ForMember(s => s.LimitValueLow, m => m.MapFrom(s => s.LimitValueLow))
                   .ForMember(s => s.DefaultPrice, m => m.MapFrom(s => s.DefaultPrice))
                   .ForMember(s => s.MarketDate, m => m.MapFrom(s => s.MarketDate.ToIntFromDate()))
                   .ForMember(s => s.BasePrice, m => m.MapFrom(s => s.BasePrice))
                   .ForMember(s => s.BondTerm, m => m.MapFrom(s => s.BondTerm))
                   .ForMember(s => s.PriceGrade, m => m.MapFrom(s => s.PriceGrade))
                   .ForMember(s => s.LastPrice, m => m.MapFrom(s => s.LastPrice))
                   .ForMember(s => s.ClosepPrice, m => m.MapFrom(s => s.ClosepPrice))
                   .ForMember(s => s.HoldAmount, m => m.MapFrom(s => s.HoldAmount))
                   .ForMember(s => s.EligRiskLevel, m => m.MapFrom(s => s.EligRiskLevel))
                   .ForMember(s => s.BuyClient, m => m.MapFrom(s => s.BuyClient))
                   .ForMember(s => s.SellClient, m => m.MapFrom(s => s.SellClient))
                   .ForMember(s => s.BuyHolder, m => m.MapFrom(s => s.BuyHolder))
                   ;

        }
    }
}
