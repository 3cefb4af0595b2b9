/*
 * Builds one AutoMapper configuration that turns the F-numbered info records and MC2ProductInfo
 * into the module's view models, and exposes extension methods that convert through it. CreateMap
 * must run once before any ToModel or ToModels call, because those methods all use the static
 * Mapper field, which stays null until then and makes them throw. The configuration is checked
 * when it is built, so every destination member must be mapped, matched by name or explicitly
 * ignored. ToClone is the exception and builds its own configuration on each call.
 */
using System.Collections.Generic;
using AutoMapper;
using PBOX.ProductMonitor.Model.Arg;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    /// <summary>
    ///     AutoMapper扩展
    /// </summary>
    public static class AutoMapping
    {
        /// <summary>
        ///     本模块的映射器（CreateMap 创建）
        /// </summary>
        private static IMapper Mapper;

        /// <summary>
        ///     创建映射关系
        /// </summary>
        public static void CreateMap()
        {
            // Every map is registered on this expression first and then frozen into a single
            // MapperConfiguration at the end, so no map can change once the mapper exists.
            var cfg = new global::AutoMapper.Configuration.MapperConfigurationExpression();
            // Two record types fill ProductDetailInfo with different coverage. From F360516_Info,
            // AssetValue, UnitAssetValue and CompanyName are ignored and keep their default
            // values, while F361555_Info below supplies them but leaves ProdManager at its
            // default.
            cfg.CreateMap<F360516_Info, ProductDetailInfo>()
                .ForMember(d => d.EnAssetProp, o => o.MapFrom(s => s.EnAssetProp))
                .ForMember(d => d.LastNetValue, o => o.MapFrom(s => s.LastNetValue))
                .ForMember(d => d.ProdAccount, o => o.MapFrom(s => s.ProdAccount))
                .ForMember(d => d.ProdManager, o => o.MapFrom(s => s.ProdManager))
                .ForMember(d => d.ProductName, o => o.MapFrom(s => s.ProductName))
                .ForMember(d => d.StartBalance, o => o.MapFrom(s => s.StartBalance))
                .ForMember(d => d.StartShare, o => o.MapFrom(s => s.StartShare))
                .ForMember(d => d.AssetValue, o => o.Ignore())
                .ForMember(d => d.UnitAssetValue, o => o.Ignore())
                .ForMember(d => d.CompanyName, o => o.Ignore());

            cfg.CreateMap<F361555_Info, ProductDetailInfo>()
                .ForMember(d => d.EnAssetProp, o => o.MapFrom(s => s.EnAssetProp))
                .ForMember(d => d.LastNetValue, o => o.MapFrom(s => s.LastNetValue))
                .ForMember(d => d.ProdAccount, o => o.MapFrom(s => s.ProdAccount))
                .ForMember(d => d.ProdManager, o => o.Ignore())
                .ForMember(d => d.ProductName, o => o.MapFrom(s => s.ProductName))
                .ForMember(d => d.StartBalance, o => o.MapFrom(s => s.StartBalance))
                .ForMember(d => d.StartShare, o => o.MapFrom(s => s.StartShare))
                .ForMember(d => d.AssetValue, o => o.MapFrom(s => s.AssetValue))
                .ForMember(d => d.CompanyName, o => o.MapFrom(s => s.CompanyName))
                .ForMember(d => d.UnitAssetValue, o => o.MapFrom(s => s.UnitAssetValue));

            // NetValue is read from the source's LastNetValue, not from a member of the same name;
            // any other ProductNetValue member must match a source name for validation to pass.
            cfg.CreateMap<F361855_Info, ProductNetValue>()
                .ForMember(d => d.InitDate, o => o.MapFrom(s => s.InitDate))
                .ForMember(d => d.NetValue, o => o.MapFrom(s => s.LastNetValue));

            // The four ratio columns and Percent are computed by resolver classes rather than
            // copied from a source member; the remaining members are copied one to one.
            cfg.CreateMap<F6820200_Info, SecuHoldDetailInfo>()
                .ForMember(d => d.CapitalPercent, o => o.MapFrom<CapitalPercentResolver>())
                .ForMember(d => d.CirculatePercent, o => o.MapFrom<CirculatePercentResolver>())
                .ForMember(d => d.IssueExPercent, o => o.MapFrom<IssueExPercentResolver>())
                .ForMember(d => d.CirculateExPercent, o => o.MapFrom<CirculateExPercentResolver>())
                .ForMember(d => d.HoldAmount, o => o.MapFrom(a => a.HoldAmount))
                .ForMember(d => d.StockAsset, o => o.MapFrom(a => a.StockAsset))
                .ForMember(d => d.StockCode, o => o.MapFrom(a => a.StockCode))
                .ForMember(d => d.StockName, o => o.MapFrom(a => a.StockName))
                .ForMember(d => d.Percent, o => o.MapFrom<SecuStockAssetPercentResolver>())
                .ForMember(d => d.StockType, o => o.MapFrom(a => a.StockType))
                .ForMember(d => d.ExchangeType, o => o.MapFrom(a => a.ExchangeType));

            cfg.CreateMap<F6820300_Info, MelvinexHoldDetailInfo>()
                .ForMember(d => d.EntrustBs, o => o.MapFrom(a => a.EntrustBs))
                .ForMember(d => d.ExchangeType, o => o.MapFrom(a => a.ExchangeType))
                .ForMember(d => d.MelvinexCode, o => o.MapFrom(a => a.MelvinexCode))
                .ForMember(d => d.MelvinexName, o => o.MapFrom(a => a.MelvinexName))
                .ForMember(d => d.HedgeType, o => o.MapFrom(a => a.HedgeType))
                .ForMember(d => d.HoldAmount, o => o.MapFrom(a => a.HoldAmount))
                .ForMember(d => d.HoldMargin, o => o.MapFrom(a => a.HoldMargin))
                .ForMember(d => d.OldCurrentAmount, o => o.MapFrom(a => a.OldCurrentAmount))
                .ForMember(d => d.TodayCurrentAmount, o => o.MapFrom(a => a.TodayCurrentAmount));

            // ProductItems, RiskLevelFlag and UnionType come from resolvers, and CashPercent is
            // left at its default. GroupNo is set to a constant empty string whatever the source
            // holds.
            cfg.CreateMap<MC2ProductInfo, ProductInfo>()
                .ForMember(d => d.AssetNetValue, o => o.MapFrom(s => s.AssetNetValue))
                .ForMember(d => d.BranchNo, o => o.MapFrom(s => s.BranchNo))
                .ForMember(d => d.BranchType, o => o.MapFrom(s => s.BranchType))
                .ForMember(d => d.CashPercent, o => o.Ignore())
                .ForMember(d => d.Exposure, o => o.MapFrom(s => s.Exposure))
                .ForMember(d => d.FundAsset, o => o.MapFrom(s => s.FundAsset))
                .ForMember(d => d.ProdAccount, o => o.MapFrom(s => s.ProdAccount))
                .ForMember(d => d.ProductItems, o => o.MapFrom<ProductGroupResolver>())
                .ForMember(d => d.ProductName, o => o.MapFrom(s => s.ProductName))
                .ForMember(d => d.TotalAsset, o => o.MapFrom(s => s.TotalAsset))
                .ForMember(d => d.RiskLevelFlag, o => o.MapFrom<RiskLevelFlagResolver>())
                .ForMember(d => d.UnionType, o => o.MapFrom<UnionTypeResolover>())
                .ForMember(d => d.UnitNetValue, o => o.MapFrom(s => s.UnitNetValue))
                .ForMember(d => d.GroupNo, o => o.MapFrom(s => ""));

            // IsChecked has no source counterpart, so it is ignored to pass validation and keeps
            // whatever value the destination constructor gives it.
            cfg.CreateMap<F6820203_Info, SecuPosistionInfo>()
                .ForMember(s => s.IsChecked, m => m.Ignore());
            // Key is likewise ignored; the rest of StockCodeInfo is matched by member name.
            cfg.CreateMap<F6820201_Info, StockCodeInfo>()
                .ForMember(s => s.Key, o => o.Ignore());

            var config = new MapperConfiguration(cfg);
            // Throws if any destination member in the maps above is neither mapped nor ignored,
            // which is why the explicit Ignore calls are needed. Adding a destination property
            // therefore means updating its map here.
            config.AssertConfigurationIsValid();
            // The mapper is published only after validation succeeds; if validation throws, Mapper
            // keeps its previous value.
            Mapper = config.CreateMapper();
        }

        /// <summary>
        ///     转换成型号
        /// </summary>
        public static ProductDetailInfo ToModel(this F360516_Info source)
        {
            // Throws a null reference exception if CreateMap has not run yet.
            return Mapper.Map<F360516_Info, ProductDetailInfo>(source);
        }

        /// <summary>
        ///     转换成型号
        /// </summary>
        public static ProductNetValue ToModel(this F361855_Info source)
        {
            return Mapper.Map<F361855_Info, ProductNetValue>(source);
        }

        /// <summary>
        ///     转换成型号
        /// </summary>
        public static SecuHoldDetailInfo ToModel(this F6820200_Info source)
        {
            return Mapper.Map<F6820200_Info, SecuHoldDetailInfo>(source);
        }

        /// <summary>
        ///     转换成型号
        /// </summary>
        public static MelvinexHoldDetailInfo ToModel(this F6820300_Info source)
        {
            return Mapper.Map<F6820300_Info, MelvinexHoldDetailInfo>(source);
        }

        /// <summary>
        ///     转换为model.
        /// </summary>
        public static ProductDetailInfo ToModel(this F361555_Info source)
        {
            return Mapper.Map<F361555_Info, ProductDetailInfo>(source);
        }

        /// <summary>
        ///     转换为指定类型
        /// </summary>
        public static T ToClone<T>(this T source) where T : class, new()
        {
            // This needs a T-to-T map. None is created in CreateMap, so a configuration holding
            // only that map is built for the call.
            return new MapperConfiguration(c => c.CreateMap<T, T>()).CreateMapper().Map<T, T>(source);
        }

        /// <summary>
        /// Only the MC2ProductInfo to ProductInfo map is registered, so ProductInfo is the only T
        /// with a map in this configuration.
        /// </summary>
        public static T ToModel<T>(this MC2ProductInfo source)
        {
            return Mapper.Map<MC2ProductInfo, T>(source);
        }

        /// <summary>
        ///     转换成指定类型
        /// </summary>
        public static TDes ToModel<TSrc, TDes>(this TSrc source)
            where TDes : new()
            where TSrc : new()
        {
            // Works only for type pairs registered in CreateMap; the new() constraints do not
            // check that a map exists.
            return Mapper.Map<TSrc, TDes>(source);
        }

        /// <summary>
        ///     转换成指定类型
        /// </summary>
        public static IList<TDes> ToModels<TSrc, TDes>(this IEnumerable<TSrc> list)
            where TDes : new()
            where TSrc : new()
        {
            // A fresh list is returned on every call, so an empty input gives an empty list, and a
            // null input throws once enumeration starts.
            var rst = new List<TDes>();
            foreach (var e in list)
            {
                // Each element is mapped by its own call to the shared mapper, and the output
                // keeps the input order.
                rst.Add(Mapper.Map<TSrc, TDes>(e));
            }

            return rst;
        }
    }
}
