using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AutoMapper;

namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    /// 实体自动映射类
    /// </summary>
    public static partial class AutoMapping
    {
        // 本模块自己的映射配置（CreateMap中生成），不与其他模块的映射互相覆盖
        static IMapper mapper;

        /// <summary>
        /// 实体对实体的映射
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TDes"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TDes ToModel<TSource, TDes>(this TSource source)
            where TSource : new()
            where TDes : new()
        {
            // Uses the mapper built by CreateMap, so a map for TSource to TDes must already be configured
            // there before this runs, or AutoMapper throws at call time.
            return mapper.Map<TSource, TDes>(source);
        }

        /// <summary>
        /// 实体列表映射为另一个实体列表
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TDes"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<TDes> ToModels<TSource, TDes>(this IEnumerable<TSource> source)
            where TSource : new()
            where TDes : new()
        {
            var dess = new List<TDes>();
            // A null source list throws here; an empty one yields an empty list, never null.
            foreach (var item in source)
            {
                // Each item is mapped separately, so output order and count match the input.
                dess.Add(mapper.Map<TSource, TDes>(item));
            }
            return dess;
        }
    }
}
