/*
 * Builds one AutoMapper configuration for this module and exposes extension methods that run
 * conversions through the mapper it produces. CreateMapping registers maps from interface info
 * types and risk messages to view and export models, plus two value conversions, stores the mapper
 * in a static field and then validates the configuration. ToModel, ToModels and ToConverterType
 * all read that static field, so CreateMapping has to run before any of them; until then _mapper
 * is null and every conversion call fails with a NullReferenceException.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using AutoMapper;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.MC2;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Services.Export;

namespace PBOX.ShareRiskMonitor.Core.AutoMap
{
    /// <summary>
    /// Static holder for the module's mapper; every extension method below goes through the single
    /// _mapper instance.
    /// </summary>
    public static class AutoMapping
    {
        /// <summary>
        /// 本模块的映射（AutoMapper 8：每个模块持有自己的配置）
        /// </summary>
        private static IMapper _mapper;

        /// <summary>
        /// Each call builds a fresh configuration and replaces _mapper, so maps registered by an
        /// earlier call are discarded rather than merged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateMapping()
        {
            // Every CreateMap inside this lambda becomes part of one configuration, and the
            // validation at the end checks all of them together.
            var config = new MapperConfiguration(cfg =>
            {
            // Renames Note to DetailInfo, ThresholdValue to Threshold and UfkRiskValue to
            // TriggerValue. TriggerFlag, PtcontrolType and AccountLevel are computed by resolver
            // classes instead of being copied from one member. The Pt* members, Key, AssetProp,
            // Number and ModelIndex are ignored and keep their default values. Destination members
            // that are not listed are filled by AutoMapper's same-name matching.
            cfg.CreateMap<RiskMsgMC2, PBOX.ShareRiskMonitor.Core.Models.RiskMsg.RiskMsgBase>()
                .ForMember(d => d.AssetProp, s => s.Ignore())
                .ForMember(d => d.DetailInfo, s => s.MapFrom(m => m.Note))
                .ForMember(d => d.Key, s => s.Ignore())
                .ForMember(d => d.AccountName, s => s.MapFrom(m => m.AccountName))
                .ForMember(d => d.AccountNo, s => s.MapFrom(m => m.AccountNo))
                .ForMember(d => d.TriggerFlag, s => s.MapFrom<TriggerFlagsResolver>())
                .ForMember(d => d.RiskIndexId, s => s.MapFrom(m => m.RiskIndexId))
                .ForMember(d => d.RiskIndexName, s => s.MapFrom(m => m.RiskIndexName))
                .ForMember(d => d.Threshold, s => s.MapFrom(m => m.ThresholdValue))
                .ForMember(d => d.TriggerValue, s => s.MapFrom(m => m.UfkRiskValue))
                .ForMember(d => d.PtcontrolType, s => s.MapFrom<PtcontrolTypeResolver>())
                .ForMember(d => d.AccountLevel, s => s.MapFrom<AccountLevelResolver>())
                .ForMember(d => d.BranchNo, s => s.MapFrom(m => m.BranchNo))
                .ForMember(d => d.Number, s => s.Ignore())
                .ForMember(d => d.PtReferdate, s => s.Ignore())
                .ForMember(d => d.PtRefervalueType, s => s.Ignore())
                .ForMember(d => d.PtRefervalue, s => s.Ignore())
                .ForMember(d => d.PtRiskfactorValue, s => s.Ignore())
                .ForMember(d => d.PtRisktriggerValue, s => s.Ignore())
                .ForMember(d => d.PtShareriskKind, s => s.Ignore())
                .ForMember(d => d.PtShareriskLevel, s => s.Ignore())
                .ForMember(d => d.ModelIndex, s => s.Ignore());

            // 模块级监控转发的风险消息：每个页面服务各持一份副本
            cfg.CreateMap<PBOX.ShareRiskMonitor.Core.Models.RiskMsg.RiskMsgBase, PBOX.ShareRiskMonitor.Core.Models.RiskMsg.RiskMsgBase>();


            // Risk alerts of this type take the opposite choice from the map above: the Pt*
            // reference and share-risk members are copied, while TriggerFlag, AccountLevel,
            // PtcontrolType, BranchNo and OccurTime are ignored. AlertInfo becomes DetailInfo,
            // PtriskindexId becomes RiskIndexId, PtRisktriggerValue becomes TriggerValue and
            // InitDate becomes OccurDate.
            cfg.CreateMap<F368038_Info, PBOX.ShareRiskMonitor.Core.Models.RiskMsg.RiskMsgBase>()
                .ForMember(d => d.AssetProp, s => s.Ignore())
                .ForMember(d => d.DetailInfo, s => s.MapFrom(m => m.AlertInfo))
                .ForMember(d => d.Key, s => s.Ignore())
                .ForMember(d => d.AccountName, s => s.MapFrom(m => m.AccountName))
                .ForMember(d => d.AccountNo, s => s.MapFrom(m => m.AccountNo))
                .ForMember(d => d.TriggerFlag, s => s.Ignore())
                .ForMember(d => d.RiskIndexId, s => s.MapFrom(m => m.PtriskindexId))
                .ForMember(d => d.RiskIndexName, s => s.MapFrom(m => m.RiskindexName))
                .ForMember(d => d.PtReferdate, s => s.MapFrom(m => m.PtReferdate))
                .ForMember(d => d.PtRefervalueType, s => s.MapFrom(m => m.PtRefervalueType))
                .ForMember(d => d.PtRefervalue, s => s.MapFrom(m => m.PtRefervalue))
                .ForMember(d => d.PtRiskfactorValue, s => s.MapFrom(m => m.PtRiskfactorValue))
                .ForMember(d => d.Threshold, s => s.MapFrom(m => m.ThresholdValue))
                .ForMember(d => d.TriggerValue, s => s.MapFrom(m => m.PtRisktriggerValue))
                .ForMember(d => d.PtShareriskKind, s => s.MapFrom(m => m.PtShareriskKind))
                .ForMember(d => d.PtShareriskLevel, s => s.MapFrom(m => m.PtShareriskLevel))
                .ForMember(d => d.StockCode, s => s.MapFrom(m => m.StockCode))
                .ForMember(d => d.ExchangeType, s => s.MapFrom(m => m.ExchangeType))
                .ForMember(d => d.BranchNo, s => s.Ignore())
                .ForMember(d => d.Number, s => s.Ignore())
                .ForMember(d => d.OccurDate, s => s.MapFrom(m => m.InitDate))
                .ForMember(d => d.OccurTime, s => s.Ignore())
                .ForMember(d => d.AccountLevel, s => s.Ignore())
                .ForMember(d => d.PtcontrolType, s => s.Ignore())
                .ForMember(d => d.ModelIndex, s => s.Ignore());

            // ProductName becomes AccountName and ProdAccount becomes Account. IsChecked and
            // Number are not set by the mapper and stay at their default values.
            cfg.CreateMap<F6820200_Info.StockClob, PBOX.ShareRiskMonitor.Core.Models.Stock.StockHoldInfo>()
                .ForMember(d => d.IsChecked, s => s.Ignore())
                .ForMember(d => d.AccountName, s => s.MapFrom(m => m.ProductName))
                .ForMember(d => d.StockCode, s => s.MapFrom(m => m.StockCode))
                .ForMember(d => d.Account, s => s.MapFrom(m => m.ProdAccount))
                .ForMember(d => d.Number, s => s.Ignore());

            // MarketValue, Exposoure and StockHoldList are ignored, so this map leaves them unset.
            // StopplateFlag is worked out by StopplateFlagResolver.
            cfg.CreateMap<F6820200_Info, PBOX.ShareRiskMonitor.Models.Product.SummaryInfo>()
                .ForMember(d => d.MarketValue, s => s.Ignore())
                .ForMember(d => d.Exposoure, s => s.Ignore())
                .ForMember(d => d.StockHoldList, s => s.Ignore())
                .ForMember(d => d.StopplateFlag, s => s.MapFrom<StopplateFlagResolver>());

            // Account comes from StockAccountResolver, not from a single source member, and
            // ClientName becomes AccountName.
            cfg.CreateMap<F6820202_Info.StockClob, PBOX.ShareRiskMonitor.Core.Models.Stock.StockHoldInfo>()
                .ForMember(d => d.IsChecked, s => s.Ignore())
                .ForMember(d => d.AccountName, s => s.MapFrom(m => m.ClientName))
                .ForMember(d => d.StockCode, s => s.MapFrom(m => m.StockCode))
                .ForMember(d => d.Account, s => s.MapFrom<StockAccountResolver>())
                .ForMember(d => d.Number, s => s.Ignore());

            // The TradeUnit value is stored in Account, and ClientName is stored in AccountName.
            cfg.CreateMap<F6820202_Info.CrdtCompactClob, PBOX.ShareRiskMonitor.Models.TradeUnit.CrdtCompactInfo>()
                .ForMember(d => d.AccountName, s => s.MapFrom(m => m.ClientName))
                .ForMember(d => d.Account, s => s.MapFrom(m => m.TradeUnit))
                .ForMember(d => d.Number, s => s.Ignore());

            // F6820202_Info maps to two summary types, here and in the next map. The caller's type
            // arguments to ToModel decide which one is produced. The hold lists are ignored and
            // not filled by these maps.
            cfg.CreateMap<F6820202_Info, PBOX.ShareRiskMonitor.Models.InvestAccount.InvestAccountSumInfo>()
                .ForMember(d => d.StockHoldList, s => s.Ignore())
                .ForMember(d => d.StopplateFlag, s => s.MapFrom<StopplateFlagResolver>());

            // Both lists are ignored here as well. Their items can be converted through the
            // StockClob and CrdtCompactClob maps registered above.
            cfg.CreateMap<F6820202_Info, PBOX.ShareRiskMonitor.Models.TradeUnit.TradeUnitSumInfo>()
                .ForMember(d => d.StockHoldList, s => s.Ignore())
                .ForMember(d => d.CrdtCompactList, s => s.Ignore())
                .ForMember(d => d.StopplateFlag, s => s.MapFrom<StopplateFlagResolver>());

            // Key is ignored, and every other member of StockCodeInfo is matched by name.
            cfg.CreateMap<F6820201_Info, PBOX.ShareRiskMonitor.Models.Arg.StockCodeInfo>()
                .ForMember(d => d.Key, s => s.Ignore());

            // IsChecked, Number and Key are ignored and keep their defaults, so validation does
            // not require a source for them.
            cfg.CreateMap<F6820207_Info, PBOX.ShareRiskMonitor.Models.SecuPosistionInfo>()
                .ForMember(d => d.IsChecked, s => s.Ignore())
                .ForMember(d => d.Number, s => s.Ignore())
                .ForMember(d => d.Key, s => s.Ignore());

            // IsChecked and Number stay at their defaults, and the remaining members are matched
            // by name.
            cfg.CreateMap<F6820208_Info, PBOX.ShareRiskMonitor.Models.OpenPosistion.SecuEntrustInfo>()
                .ForMember(d => d.IsChecked, s => s.Ignore())
                .ForMember(d => d.Number, s => s.Ignore());

            // This is a second source type for StockCodeInfo. Besides Key, it also ignores
            // TradeUnit and AssetPrice, which F360218_Info does not supply.
            cfg.CreateMap<F360218_Info, PBOX.ShareRiskMonitor.Models.Arg.StockCodeInfo>()
                .ForMember(d => d.Key, s => s.Ignore())
                .ForMember(d => d.TradeUnit, s => s.Ignore())
                .ForMember(s => s.AssetPrice, s => s.Ignore());


            // Converts an account level to a char code: ProductGroup gives '3', Product gives '2',
            // PtinvestAccount gives '1', and any other value gives '0'. The converter is applied
            // wherever a map meets this type pair, and it is also used by ToConverterType.
            cfg.CreateMap<AccountLevelType, char>().ConvertUsing(s => s == AccountLevelType.ProductGroup ? '3' :
                s == AccountLevelType.Product ? '2' :
                    s == AccountLevelType.PtinvestAccount ? '1' : '0');

            // Converts a char code to an asset property: '0' gives Secu, '9' gives Melvinex, and
            // every other character gives Other, so '1' also becomes Other.
            cfg.CreateMap<char, AssetPropType>().ConvertUsing(s => s == '0' ? AssetPropType.Secu : s == '9' ? AssetPropType.Melvinex : AssetPropType.Other);

            // OccurDate becomes InitDate and DetailInfo becomes AlertInfo. The four numeric values
            // are rounded to 4 decimal places, so 0.123456 becomes 0.1235. Math.Round without a
            // mode rounds a midpoint to the even digit.
            cfg.CreateMap<PBOX.ShareRiskMonitor.Core.Models.RiskMsg.RiskMsgBase, RiskMsgExportModel>()
                .ForMember(d => d.Number, s => s.MapFrom(d => d.Number))
                .ForMember(d => d.PtShareriskLevel, s => s.MapFrom(d => d.PtShareriskLevel))
                .ForMember(d => d.InitDate, s => s.MapFrom(d => d.OccurDate))
                .ForMember(d => d.AccountNo, s => s.MapFrom(d => d.AccountNo))
                .ForMember(d => d.AccountName, s => s.MapFrom(d => d.AccountName))
                .ForMember(d => d.RiskIndexId, s => s.MapFrom(d => d.RiskIndexId))
                .ForMember(d => d.RiskIndexName, s => s.MapFrom(d => d.RiskIndexName))
                .ForMember(d => d.PtShareriskKind, s => s.MapFrom(d => d.PtShareriskKind))
                .ForMember(d => d.StockCode, s => s.MapFrom(d => d.StockCode))
                .ForMember(d => d.ExchangeType, s => s.MapFrom(d => d.ExchangeType))
                .ForMember(d => d.PtReferdate, s => s.MapFrom(d => d.PtReferdate))
                .ForMember(d => d.PtRefervalueType, s => s.MapFrom(d => d.PtRefervalueType))
                .ForMember(d => d.PtRefervalue, s => s.MapFrom(d => System.Math.Round(d.PtRefervalue, 4)))
                .ForMember(d => d.PtRiskfactorValue, s => s.MapFrom(d => System.Math.Round(d.PtRiskfactorValue, 4)))
                .ForMember(d => d.PtRisktriggerValue, s => s.MapFrom(d => System.Math.Round(d.PtRisktriggerValue, 4)))
                .ForMember(d => d.Threshold, s => s.MapFrom(d => System.Math.Round(d.Threshold, 4)))
                .ForMember(d => d.AlertInfo, s => s.MapFrom(d => d.DetailInfo));

            });
            // The mapper is stored before validation runs, so _mapper is already assigned even
            // when the following line throws.
            _mapper = config.CreateMapper();
            // Throws if any destination member of a registered map is neither mapped, resolved nor
            // ignored. The explicit Ignore calls above exist so that this check passes.
            config.AssertConfigurationIsValid();
        }


        /// <summary>
        /// 使用反射转换模型
        /// </summary>
        /// <typeparam name="TDes">目的类型</typeparam>
        /// <typeparam name="TSrc">源类型</typeparam>
        /// <param name="src">源实体</param>
        /// <returns>转换后结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TDes ToModel<TSrc, TDes>(this TSrc src) where TSrc : new() where TDes : new()
        {
            // The conversion succeeds only for a type pair registered in CreateMapping; a pair
            // that is not registered fails at run time with a missing map error. The new()
            // constraints limit callers to types with parameterless constructors.
            return _mapper.Map<TSrc, TDes>(src);
        }

        /// <summary>
        /// 使用反射转换模型集
        /// </summary>
        /// <typeparam name="TDes">目的类型</typeparam>
        /// <typeparam name="TSrc">源类型</typeparam>
        /// <param name="src">源集合</param>
        /// <returns>转换后结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Collections.Generic.IList<TDes> ToModels<TSrc, TDes>(this System.Collections.Generic.IEnumerable<TSrc> src) where TSrc : new() where TDes : new()
        {
            // ToList runs the mapping right away, so every element is converted during this call
            // and a single failing element aborts the whole list. An empty sequence gives an empty
            // list, and a null sequence throws from Select.
            return src.Select(_mapper.Map<TSrc, TDes>).ToList();
        }

        /// <summary>
        /// 使用反射转换值类型
        /// </summary>
        /// <typeparam name="TDes">目的类型</typeparam>
        /// <typeparam name="TSrc">源类型</typeparam>
        /// <param name="src">源值</param>
        /// <returns>转换后结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TDes ToConverterType<TSrc, TDes>(this TSrc src) where TSrc : struct where TDes : struct
        {
            // Runs the value conversions registered with ConvertUsing. For example, calling this
            // with AccountLevelType.Product and char as the target returns '2'.
            return _mapper.Map<TSrc, TDes>(src);
        }
    }
}
