/*
 * Builds the AutoMapper conversion that turns a StockCodeModel into a StockCodeEntity.
 * ConfigMappings registers one map on AutoMapper's static Mapper. Most of its rules pair an entity
 * property with a model property of a different name, one rule converts the delisting date, and
 * three entity members are excluded. The map lives only in that static configuration, so
 * ConfigMappings has to run before any Mapper.Map call between these two types.
 */
using AutoMapper;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Common.Utils;
using PBOX.Domain.Entity;
using PBOX.Domain.Entity.ReportTemplateEntities;

namespace PBOX.SysCodeInfoQuery.Common
{
    public static partial class AutoMapping
    {
        /// <summary>
        /// Keeps no state of its own: everything it does lands in AutoMapper's process-wide static
        /// configuration, so one call at startup is enough for every later mapping of these two
        /// types.
        /// </summary>
        public static void ConfigMappings()
        {
            // Entity members with no rule here fall back to AutoMapper's same-name matching. The
            // explicit rules are what connect renamed pairs, such as LowAmount to
            // BenchmarkFarePriceMin, so renaming a property on either side means editing its rule.
            // HashCheckCode, NSDAQ and UserFlag are ignored: mapping leaves them at whatever the
            // target already holds, which is their defaults on a fresh entity, and configuration
            // validation does not report them as unmapped. StockDelistDate is the only converted
            // value; the model's DelistDate passes through DateTimeParse.ToIntFromDate before it
            // is assigned.
            Mapper.CreateMap<StockCodeModel, StockCodeEntity>()
                 .ForMember(o => o.SellHolder, o => o.MapFrom(s => s.SellHolder))
                 .ForMember(o =>o.BenchmarkFarePriceMin, o => o.MapFrom(s => s.LowAmount))
                 .ForMember(o => o.BenchmarkFarePriceMax, o => o.MapFrom(s => s.HighAmount))
                 .ForMember(o => o.AlarmLine, o => o.MapFrom(s => s.LowBalance))
                 .ForMember(o => o.StoplineRightprice, o => o.MapFrom(s => s.HighBalance))
                 .ForMember(o => o.AfterSaleMin, o => o.MapFrom(s => s.CancelLowBalance))
                 .ForMember(o => o.AfterSaleMax, o => o.MapFrom(s => s.CancelHighBalance))
                 .ForMember(o => o.StockDeListFlag, o => o.MapFrom(s => s.DelistFlag))
                 .ForMember(o => o.StockDelistDate, o => o.MapFrom(s => DateTimeParse.ToIntFromDate(s.DelistDate)))
                 .ForMember(o => o.StoplineLeftProportion, o => o.MapFrom(s => s.Trustee))
                 .ForMember(o => o.TragetAsset, o => o.MapFrom(s => s.Overdraw))
                 .ForMember(o => o.InMoney, o => o.MapFrom(s => s.AssetFlag))
                 .ForMember(o => o.CrossProportion, o => o.MapFrom(s => s.FundRealback))
                 .ForMember(o => o.CrossCost, o => o.MapFrom(s => s.StockRealBack))
                 .ForMember(o => o.DeclarationWay, o => o.MapFrom(s => s.ReportUnit))
                 .ForMember(o => o.StoresWay, o => o.MapFrom(s => s.StoreUnit))
                 .ForMember(o => o.HashCheckCode, o => o.Ignore())
                 .ForMember(o => o.NSDAQ, o => o.Ignore())
                 .ForMember(o => o.UserFlag, o => o.Ignore())
                 .ForMember(o => o.StockInMoneyType, o => o.MapFrom(s => s.MoneyType))
                 .ForMember(o => o.StockCode, o => o.MapFrom(s => s.StockCode))
                 .ForMember(o => o.StockCode, o => o.MapFrom(s => s.StockCode))
                 .ForMember(o => o.GranularityNumber, o => o.MapFrom(s => s.AmountPerHand))
                 .ForMember(o => o.ExchangeType, o => o.MapFrom(s => s.Exchange_type))
                 .ForMember(o => o.InternalCode, o => o.MapFrom(s => s.InternalCode))
                 .ForMember(o => o.StockName, o => o.MapFrom(s => s.StockName))
                 .ForMember(o => o.StockType, o => o.MapFrom(s => s.StockType))
                 .ForMember(o => o.SubStockType, o => o.MapFrom(s => s.SubStockType))
                 .ForMember(o => o.EntrustSideWay, o => o.MapFrom(s => s.ReportDirection))
                 .ForMember(o => o.FundBsflag, o => o.MapFrom(s => s.FundDirection))
                 .ForMember(o => o.StockBsflag, o => o.MapFrom(s => s.StockDirection))
                 .ForMember(o => o.RecommandEntrustSideWay, o => o.MapFrom(s => s.DefaultpriceType))
                 .ForMember(o => o.MatchTypeFlag, o => o.MapFrom(s => s.MatchType))
                 .ForMember(o => o.StockStatus, o => o.MapFrom(s => s.StkcodeStatus))
                 .ForMember(o => o.CleanPostionFlag, o => o.MapFrom(s => s.FundFrozen))
                 .ForMember(o => o.StoplineLeftprice, o => o.MapFrom(s => s.UpPrice))
                 .ForMember(o => o.StoplineLLeftprice, o => o.MapFrom(s => s.DownPrice))
                 .ForMember(o => o.SpellCode, o => o.MapFrom(s => s.SpellCode))
                 .ForMember(o => o.RelativeCode, o => o.MapFrom(s => s.RelativeCode))
                 .ForMember(o => o.FrozenValue, o => o.MapFrom(s => s.FrozenCode))
                 .ForMember(o => o.BuyUnit, o => o.MapFrom(s => s.BuyUnit))
                 .ForMember(o => o.SellUnit, o => o.MapFrom(s => s.SellUnit))
                 .ForMember(o => o.PriceStep, o => o.MapFrom(s => s.PriceStep))
                 .ForMember(o => o.ParValue, o => o.MapFrom(s => s.ParValue))
                 .ForMember(o => o.StkCodeCtrlStr, o => o.MapFrom(s => s.StkcodeCtrlstr))
                 .ForMember(o => o.EnNntrusWay, o => o.MapFrom(s => s.EnNntrusWay));
        }
    }
}
