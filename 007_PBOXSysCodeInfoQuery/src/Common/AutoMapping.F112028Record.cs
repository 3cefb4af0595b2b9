/*
 * Registers two AutoMapper maps between the SDK model X.F112028_Info and the domain F112028Record,
 * one for each direction, on the static Mapper. Most members are copied one to one under the same
 * name; only the text fields and the two date fields get special handling. In the inbound map,
 * text fields that are blank become empty strings, and the integer dates go through
 * IntParse.ToDate. In the outbound map, the dates are turned back into integers by formatting them
 * as year, month and day digits. AutoMap must run before any Mapper.Map call between these two
 * types, because the maps do not exist until it has run.
 */
using System;
using AutoMapper;
using X = PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Parameters;
using PBOX.SysCodeInfoQuery.Common.Utils;
using PBOX.Domain;
namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    /// 自动转换实体
    /// </summary>
    public static partial class AutoMapping
    {
        /// <summary>
        /// 转换
        /// </summary>
        public static void AutoMap()
        {
            // Inbound map, from SDK model to domain record. Each of StockCode, InternalCode,
            // StockName, SpellCode, RelativeCode and FrozenCode goes through
            // string.IsNullOrWhiteSpace, so null, "" and whitespace-only values such as "   " all
            // become "". Any other value is kept exactly as it is, with no trimming, so " AB "
            // stays " AB ". Because of this, the record's text fields never come out null. Every
            // other member is assigned directly from the source member of the same name, with no
            // conversion. The exceptions are MarketDate and IssueDate, which are handed to
            // IntParse.ToDate rather than copied. Whatever that call returns or throws for a given
            // integer is what the record gets.
            Mapper.CreateMap<X.F112028_Info, F112028Record>()
                .ForMember(C => C.StockCode, o => o.MapFrom(S => string.IsNullOrWhiteSpace(S.StockCode) ? "" : S.StockCode))
                .ForMember(C => C.AmountPerHand, o => o.MapFrom(S => S.AmountPerHand))
                .ForMember(C => C.Exchange_type, o => o.MapFrom(S => S.Exchange_type))
                .ForMember(C => C.InternalCode, o => o.MapFrom(S => string.IsNullOrWhiteSpace(S.InternalCode) ? "" : S.InternalCode))
                .ForMember(C => C.StockName, o => o.MapFrom(S => string.IsNullOrWhiteSpace(S.StockName) ? "" : S.StockName))
                .ForMember(C => C.StockType, o => o.MapFrom(S => S.StockType))
                .ForMember(C => C.SubStockType, o => o.MapFrom(S => S.SubStockType))
                .ForMember(C => C.ReportDirection, o => o.MapFrom(S => S.ReportDirection))
                .ForMember(C => C.FundDirection, o => o.MapFrom(S => S.FundDirection))
                .ForMember(C => C.StockDirection, o => o.MapFrom(S => S.StockDirection))
                .ForMember(C => C.DefaultpriceType, o => o.MapFrom(S => S.DefaultpriceType))
                .ForMember(C => C.MatchType, o => o.MapFrom(S => S.MatchType))
                .ForMember(C => C.StkcodeStatus, o => o.MapFrom(S => S.StkcodeStatus))
                .ForMember(C => C.FundFrozen, o => o.MapFrom(S => S.FundFrozen))
                .ForMember(C => C.UpPrice, o => o.MapFrom(S => S.UpPrice))
                .ForMember(C => C.DownPrice, o => o.MapFrom(S => S.DownPrice))
                .ForMember(C => C.SpellCode, o => o.MapFrom(S => string.IsNullOrWhiteSpace(S.SpellCode) ? "" : S.SpellCode))
                .ForMember(C => C.RelativeCode, o => o.MapFrom(S => string.IsNullOrWhiteSpace(S.RelativeCode) ? "" : S.RelativeCode))
                .ForMember(C => C.FrozenCode, o => o.MapFrom(S => string.IsNullOrWhiteSpace(S.FrozenCode) ? "" : S.FrozenCode))
                .ForMember(C => C.BuyUnit, o => o.MapFrom(S => S.BuyUnit))
                .ForMember(C => C.SellUnit, o => o.MapFrom(S => S.SellUnit))
                .ForMember(C => C.PriceStep, o => o.MapFrom(S => S.PriceStep))
                .ForMember(C => C.ParValue, o => o.MapFrom(S => S.ParValue))
                .ForMember(C => C.StkcodeCtrlstr, o => o.MapFrom(S => S.StkcodeCtrlstr))
                .ForMember(C => C.EnNntrusWay, o => o.MapFrom(S => S.EnNntrusWay))
                .ForMember(C => C.StockBackN, o => o.MapFrom(S => S.StockBackN))
                .ForMember(C => C.FundBackN, o => o.MapFrom(S => S.FundBackN))
                .ForMember(C => C.AmountPerHand, o => o.MapFrom(S => S.AmountPerHand))
                .ForMember(C => C.BasepriceType, o => o.MapFrom(S => S.BasepriceType))
                .ForMember(C => C.TnType, o => o.MapFrom(S => S.TnType))
                .ForMember(C => C.LimitpriceType, o => o.MapFrom(S => S.LimitpriceType))
                .ForMember(C => C.LimitValueUp, o => o.MapFrom(S => S.LimitValueUp))
                .ForMember(C => C.LimitValueLow, o => o.MapFrom(S => S.LimitValueLow))
                .ForMember(C => C.DefaultPrice, o => o.MapFrom(S => S.DefaultPrice))
                .ForMember(C => C.MarketDate, o => o.MapFrom(S =>IntParse.ToDate(S.MarketDate)))
                .ForMember(C => C.IssueDate, o => o.MapFrom(S => IntParse.ToDate( S.IssueDate)))
                .ForMember(C => C.BasePrice, o => o.MapFrom(S => S.BasePrice))
                .ForMember(C => C.BondTerm, o => o.MapFrom(S => S.BondTerm))
                .ForMember(C => C.PriceGrade, o => o.MapFrom(S => S.PriceGrade))
                .ForMember(C => C.LastPrice, o => o.MapFrom(S => S.LastPrice))
                .ForMember(C => C.ClosepPrice, o => o.MapFrom(S => S.ClosepPrice))
                .ForMember(C => C.AveragePrice, o => o.MapFrom(S => S.AveragePrice));

            // Outbound map, from domain record back to SDK model. It is not an exact inverse of
            // the map above. Text fields are copied unchanged, so a field that was blank on the
            // way in comes back as "" rather than null or whitespace. For MarketDate and
            // IssueDate, each date is formatted with "yyyyMMdd" and the resulting eight-digit
            // string is parsed with Convert.ToInt32. For example, day 5 of month 3 in a year Y
            // becomes the string Y followed by "0305", and then the integer with those digits. An
            // eight-digit value always fits in an int. The time of day is dropped, so only the
            // calendar date survives the trip. All remaining members are assigned directly from
            // the same-named member of the record.
            Mapper.CreateMap<F112028Record, X.F112028_Info>()
           .ForMember(C => C.StockCode, o => o.MapFrom(S => S.StockCode))
                .ForMember(C => C.AmountPerHand, o => o.MapFrom(S => S.AmountPerHand))
                .ForMember(C => C.Exchange_type, o => o.MapFrom(S => S.Exchange_type))
                .ForMember(C => C.InternalCode, o => o.MapFrom(S =>S.InternalCode))
                .ForMember(C => C.StockName, o => o.MapFrom(S =>S.StockName))
                .ForMember(C => C.StockType, o => o.MapFrom(S => S.StockType))
                .ForMember(C => C.SubStockType, o => o.MapFrom(S => S.SubStockType))
                .ForMember(C => C.ReportDirection, o => o.MapFrom(S => S.ReportDirection))
                .ForMember(C => C.FundDirection, o => o.MapFrom(S => S.FundDirection))
                .ForMember(C => C.StockDirection, o => o.MapFrom(S => S.StockDirection))
                .ForMember(C => C.DefaultpriceType, o => o.MapFrom(S => S.DefaultpriceType))
                .ForMember(C => C.MatchType, o => o.MapFrom(S => S.MatchType))
                .ForMember(C => C.StkcodeStatus, o => o.MapFrom(S => S.StkcodeStatus))
                .ForMember(C => C.FundFrozen, o => o.MapFrom(S => S.FundFrozen))
                .ForMember(C => C.UpPrice, o => o.MapFrom(S => S.UpPrice))
                .ForMember(C => C.DownPrice, o => o.MapFrom(S => S.DownPrice))
                .ForMember(C => C.SpellCode, o => o.MapFrom(S => S.SpellCode))
                .ForMember(C => C.RelativeCode, o => o.MapFrom(S => S.RelativeCode))
                .ForMember(C => C.FrozenCode, o => o.MapFrom(S => S.FrozenCode))
                .ForMember(C => C.BuyUnit, o => o.MapFrom(S => S.BuyUnit))
                .ForMember(C => C.SellUnit, o => o.MapFrom(S => S.SellUnit))
                .ForMember(C => C.PriceStep, o => o.MapFrom(S => S.PriceStep))
                .ForMember(C => C.ParValue, o => o.MapFrom(S => S.ParValue))
                .ForMember(C => C.StkcodeCtrlstr, o => o.MapFrom(S => S.StkcodeCtrlstr))
                .ForMember(C => C.EnNntrusWay, o => o.MapFrom(S => S.EnNntrusWay))
                .ForMember(C => C.StockBackN, o => o.MapFrom(S => S.StockBackN))
                .ForMember(C => C.FundBackN, o => o.MapFrom(S => S.FundBackN))
                .ForMember(C => C.AmountPerHand, o => o.MapFrom(S => S.AmountPerHand))
                .ForMember(C => C.BasepriceType, o => o.MapFrom(S => S.BasepriceType))
                .ForMember(C => C.TnType, o => o.MapFrom(S => S.TnType))
                .ForMember(C => C.LimitpriceType, o => o.MapFrom(S => S.LimitpriceType))
                .ForMember(C => C.LimitValueUp, o => o.MapFrom(S => S.LimitValueUp))
                .ForMember(C => C.LimitValueLow, o => o.MapFrom(S => S.LimitValueLow))
                .ForMember(C => C.DefaultPrice, o => o.MapFrom(S => S.DefaultPrice))
                .ForMember(C => C.MarketDate, o => o.MapFrom(S => Convert.ToInt32(S.MarketDate.ToString("yyyyMMdd"))))
                .ForMember(C => C.IssueDate, o => o.MapFrom(S => Convert.ToInt32(S.IssueDate.ToString("yyyyMMdd"))))
                .ForMember(C => C.BasePrice, o => o.MapFrom(S => S.BasePrice))
                .ForMember(C => C.BondTerm, o => o.MapFrom(S => S.BondTerm))
                .ForMember(C => C.PriceGrade, o => o.MapFrom(S => S.PriceGrade))
                .ForMember(C => C.LastPrice, o => o.MapFrom(S => S.LastPrice))
                .ForMember(C => C.ClosepPrice, o => o.MapFrom(S => S.ClosepPrice))
                .ForMember(C => C.AveragePrice, o => o.MapFrom(S => S.AveragePrice));
        }
    }
}
