/*
 * Holds one shared AutoMapper configuration, created once when the static field initializes, that
 * converts between SDK query result types and the service's model types. It registers four maps:
 * one result type into StockCodeModel, StockCodeModel and F360464_Info in both directions, and
 * F112020_Info into MelvinexIntercomSpreadModel. A mapper created from this configuration can
 * convert any of these pairs, and members a map does not list are still paired by matching names.
 */
using AutoMapper;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Common
{
    public static partial class AutoMapping
    {
        /// <summary>
        /// 代码实体转Models实体
        /// </summary>
        public static MapperConfiguration CodeModelConfig = new MapperConfiguration(cfg =>
        {
            // Has no member rules, so only properties whose names match on both types are copied;
            // any other destination property keeps its default value.
            cfg.CreateMap<F360406_Info, StockCodeModel>();
            // Runs the reverse of the map below, so a StockCodeModel can be turned back into the
            // SDK type; members not listed here are matched by name.
            cfg.CreateMap<StockCodeModel, F360464_Info>()
                .ForMember(s => s.CancelHighBalance, o => o.MapFrom(s => s.CancelHighBalance))
                .ForMember(s => s.Trustee, o => o.MapFrom(s => s.Trustee))
                .ForMember(s => s.Overdraw, o => o.MapFrom(s => s.Overdraw))
                .ForMember(s => s.AssetFlag, o => o.MapFrom(s => s.AssetFlag))
                .ForMember(s => s.FundRealback, o => o.MapFrom(s => s.FundRealback))
                .ForMember(s => s.StockRealBack, o => o.MapFrom(s => s.StockRealBack))
                .ForMember(s => s.ReportUnit, o => o.MapFrom(s => s.ReportUnit))
                .ForMember(s => s.StoreUnit, o => o.MapFrom(s => s.StoreUnit));
            // The four listed members are mapped explicitly; all remaining properties rely on
            // matching names.
            cfg.CreateMap<F360464_Info, StockCodeModel>().ForMember(s => s.RuleNo, o => o.MapFrom(s => s.RuleNo))
                .ForMember(s => s.ExchangeType, o => o.MapFrom(s => s.ExchangeType))
                .ForMember(s => s.EnableStatus, o => o.MapFrom(s => s.EnableStatus))
                .ForMember(s => s.EnFutucodeType, o => o.MapFrom(s => s.EnFutucodeType));
            // Both precision members are ignored, so they keep their defaults and must be set
            // elsewhere after mapping. A blank FrozenCode such as "  " becomes "", while a
            // non-blank value passes through unchanged. BugUnit takes its value from BuyUnit
            // because the names differ and name matching alone would not pair them.
            cfg.CreateMap<F112020_Info, MelvinexIntercomSpreadModel>()
                             .ForMember(s => s.precisionLoss, o => o.Ignore())
                             .ForMember(s => s.precisionCurncy, o => o.Ignore())
                             .ForMember(s => s.RuleNo, o => o.MapFrom(s => s.RuleNo))
                             .ForMember(s => s.ExchangeType, o => o.MapFrom(s => s.ExchangeType))
                             .ForMember(s => s.EnableStatus, o => o.MapFrom(s => s.EnableStatus))
                             .ForMember(s => s.EnFutucodeType, o => o.MapFrom(s => s.EnFutucodeType))
                             .ForMember(s => s.StockType, o => o.MapFrom(s => s.StockType))
                             .ForMember(s => s.SubStockType, o => o.MapFrom(s => s.SubStockType))
                             .ForMember(s => s.ReportDirection, o => o.MapFrom(s => s.ReportDirection))
                             .ForMember(s => s.FundDirection, o => o.MapFrom(s => s.FundDirection))
                             .ForMember(s => s.StockDirection, o => o.MapFrom(s => s.StockDirection))
                             .ForMember(s => s.DefaultpriceType, o => o.MapFrom(s => s.DefaultpriceType))
                             .ForMember(s => s.MatchType, o => o.MapFrom(s => s.MatchType))
                             .ForMember(s => s.FundFrozen, o => o.MapFrom(s => s.FundFrozen))
                             .ForMember(s => s.FrozenCode, o => o.MapFrom(s => string.IsNullOrWhiteSpace(s.FrozenCode) ? "" : s.FrozenCode))
                             .ForMember(s => s.BugUnit, o => o.MapFrom(s => s.BuyUnit))
                             .ForMember(s => s.SellUnit, o => o.MapFrom(s => s.SellUnit))
                             .ForMember(s => s.PriceStep, o => o.MapFrom(s => s.PriceStep))
                             .ForMember(s => s.ParValue, o => o.MapFrom(s => s.ParValue))
                             .ForMember(s => s.EnEntrustWay, o => o.MapFrom(s => s.EnEntrustWay))
                             .ForMember(s => s.StockBackN, o => o.MapFrom(s => s.StockBackN))
                             .ForMember(s => s.FundBackN, o => o.MapFrom(s => s.FundBackN))
                             .ForMember(s => s.AmountPerHand, o => o.MapFrom(s => s.AmountPerHand));
        });
    }
}
