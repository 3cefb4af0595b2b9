/*
 * Builds one private AutoMapper configuration with four maps and exposes extension methods that
 * convert a single object or a sequence through it. Two of the maps copy the same F308001_Info row
 * into ImportFile or AssitFileSet_Info, and the other two turn AssureData and TargetData into
 * their DTOs. CreateMap fills the static mapper field, which ToModel and ToModels then read. Until
 * CreateMap has finished, that field is null, so any ToModel call, or any ToModels call with at
 * least one item, throws.
 */
using System.Collections.Generic;
using PBOX.ImportTradedata.Models;
using AutoMapper;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Core.AutoMapper {
    /// <summary>
    /// Static holder for the module mapper; all conversions in this module go through the one
    /// instance built below.
    /// </summary>
    public static class AutoMapping {
        // AutoMapper 8: this module's own configuration, so the maps of other modules are kept apart.
        private static IMapper mapper;

        /// <summary>
        /// Registers every map on this module's mapper, so this must run before any ToModel or
        /// ToModels call. The char.Parse conversions in these maps only run at mapping time. They
        /// throw when the source text is null or not exactly one character long, so "A" maps to 'A'
        /// but "" or "AB" makes the whole Map call fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CreateMap() {
            // Each map names its members one by one with MapFrom. Destination members that have no
            // source counterpart are marked Ignore, so after mapping they keep whatever value the
            // destination constructor gave them.
            var config = new MapperConfiguration(cfg => {
            //常规 数据库F308001_info 表实体类
            cfg.CreateMap<F308001_Info , ImportFile>()
                .ForMember(d => d.FileNo , o => o.MapFrom(s => s.FileNo))
                .ForMember(d => d.FileName , o => o.MapFrom(s => s.FileName))
                .ForMember(d => d.ExpfileType , o => o.MapFrom(s => s.ExpfileType))
                .ForMember(d => d.ResultNo , o => o.MapFrom(s => s.ResultNo))
                .ForMember(d => d.ResultNote , o => o.MapFrom(s => s.ResultNote))
                .ForMember(d => d.QueryName , o => o.MapFrom(s => s.QueryName))
                .ForMember(d => d.JoinTableName , o => o.MapFrom(s => s.JoinTableName))
                .ForMember(d => d.JoinCondition , o => o.MapFrom(s => s.JoinCondition))
                .ForMember(d => d.ConditionStr , o => o.MapFrom(s => s.ConditionStr))
                .ForMember(d => d.ConditionNote , o => o.MapFrom(s => s.ConditionNote))
                .ForMember(d => d.GroupFields , o => o.MapFrom(s => s.GroupFields))
                .ForMember(d => d.IndexField , o => o.MapFrom(s => s.IndexField))
                .ForMember(d => d.Remark , o => o.MapFrom(s => s.Remark))
                .ForMember(d => d.IsCheck , o => o.Ignore())
                .ForMember(d => d.FilePath , o => o.Ignore())
                .ForMember(d => d.DealStatus , o => o.Ignore());

            //辅助导入表实体
            cfg.CreateMap<F308001_Info , AssitFileSet_Info>()
                .ForMember(d => d.FileNo , o => o.MapFrom(s => s.FileNo))
                .ForMember(d => d.FileName , o => o.MapFrom(s => s.FileName))
                .ForMember(d => d.ExpfileType , o => o.MapFrom(s => s.ExpfileType))
                .ForMember(d => d.ResultNo , o => o.MapFrom(s => s.ResultNo))
                .ForMember(d => d.ResultNote , o => o.MapFrom(s => s.ResultNote))
                .ForMember(d => d.QueryName , o => o.MapFrom(s => s.QueryName))
                .ForMember(d => d.JoinTableName , o => o.MapFrom(s => s.JoinTableName))
                .ForMember(d => d.JoinCondition , o => o.MapFrom(s => s.JoinCondition))
                .ForMember(d => d.ConditionStr , o => o.MapFrom(s => s.ConditionStr))
                .ForMember(d => d.ConditionNote , o => o.MapFrom(s => s.ConditionNote))
                .ForMember(d => d.GroupFields , o => o.MapFrom(s => s.GroupFields))
                .ForMember(d => d.IndexField , o => o.MapFrom(s => s.IndexField))
                .ForMember(d => d.Remark , o => o.MapFrom(s => s.Remark))
                .ForMember(d => d.ActionIn , o => o.Ignore())
                .ForMember(d => d.FilePath , o => o.Ignore());

            //备兑担保券DTO
            cfg.CreateMap<AssureData , AssureDataDTO>()
                .ForMember(d => d.ExchangeType , o => o.MapFrom(s => s.ExchangeType))
                .ForMember(d => d.StockCode , o => o.MapFrom(s => s.StockCode))
                .ForMember(d => d.AssureRatio , o => o.MapFrom(s => s.AssureRatio))
                .ForMember(d => d.AssureStdRatio , o => o.MapFrom(s => s.AssureStdRatio))
                .ForMember(d => d.CirculateAmount , o => o.MapFrom(s => s.CirculateAmount))
                .ForMember(d => d.CaptialAmount , o => o.MapFrom(s => s.CaptialAmount))
                .ForMember(d => d.UpperAssureHoldAmount , o => o.MapFrom(s => s.UpperAssureHoldAmount))
                .ForMember(d => d.FairPrice , o => o.MapFrom(s => s.FairPrice))
                .ForMember(d => d.FairPriceFlag , o => o.MapFrom(s => char.Parse(s.FairPriceFlag)))
                .ForMember(d => d.FairRatio , o => o.MapFrom(s => s.FairRatio))
                .ForMember(d => d.EndDate , o => o.MapFrom(s => s.EndDate))
                .ForMember(d => d.AssureStatus , o => o.MapFrom(s => char.Parse(s.AssureStatus)))
                .ForMember(d => d.Remark , o => o.MapFrom(s => s.Remark));

            //标的券DTO
            cfg.CreateMap<TargetData , TargetDataDTO>()
                .ForMember(d => d.ExchangeType , o => o.MapFrom(s => s.ExchangeType))
                .ForMember(d => d.StockCode , o => o.MapFrom(s => s.StockCode))
                .ForMember(d => d.FinRatio , o => o.MapFrom(s => s.FinRatio))
                .ForMember(d => d.FinStdRatio , o => o.MapFrom(s => s.FinStdRatio))
                .ForMember(d => d.FinStatus , o => o.MapFrom(s => char.Parse(s.FinStatus)))
                .ForMember(d => d.FinEndDate , o => o.MapFrom(s => s.FinEndDate))
                .ForMember(d => d.SloRatio , o => o.MapFrom(s => s.SloRatio))
                .ForMember(d => d.SloStdRatio , o => o.MapFrom(s => s.SloStdRatio))
                .ForMember(d => d.SloEndDate , o => o.MapFrom(s => s.SloEndDate))
                .ForMember(d => d.SloStatus , o => o.MapFrom(s => char.Parse(s.SloStatus)))
                .ForMember(d => d.SloLackFlag , o => o.MapFrom(s => char.Parse(s.SloLackFlag)))
                .ForMember(d => d.ModifyDate , o => o.MapFrom(s => s.ModifyDate))
                .ForMember(d => d.Remark , o => o.MapFrom(s => s.Remark));
            });
            // Validation throws here if any destination member in the four maps is neither mapped
            // nor ignored. This is why IsCheck, FilePath, DealStatus and ActionIn are ignored
            // above. Adding a property to a destination type without mapping or ignoring it makes
            // CreateMap fail.
            config.AssertConfigurationIsValid();
            // The field is assigned only after validation passes, so a failed CreateMap leaves the
            // previous mapper, or null, in place. Calling CreateMap again replaces the mapper with
            // a new one.
            mapper = config.CreateMapper();
        }

        /// <summary>
        /// Both generic parameters need public parameterless constructors, although the mapping
        /// call itself does not use these constraints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TDes ToModel<TSource , TDes>(this TSource source)
            where TDes : new()
            where TSource : new() {
            // Only the four type pairs registered in CreateMap can be mapped. Any other pair, for
            // example ImportFile to F308001_Info, compiles but fails here at run time.
            return mapper.Map<TSource , TDes>(source);
        }

        /// <summary>
        /// Maps a whole sequence by running the same single-item mapping on each element in turn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IList<TDes> ToModels<TSource , TDes>(this IEnumerable<TSource> source)
            where TDes : new()
            where TSource : new() {
            // Builds a new list, so the source sequence is left as it is. An empty source gives an
            // empty list.
            var rest = new List<TDes>();
            // A null source throws as soon as the loop starts. The sequence is read once, in its
            // own order.
            foreach(var item in source) {
                // If one item fails, for example when its SloStatus is "AB", the exception ends
                // the loop and no partial list is returned. Three valid items give a list of three
                // in the same order.
                rest.Add(mapper.Map<TSource , TDes>(item));
            }
            // The result is returned as IList, so callers can index into it or add to it.
            return rest;
        }
    }
}
