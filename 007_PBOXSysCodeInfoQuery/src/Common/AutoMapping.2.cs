using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AutoMapper;

namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    /// 实体自动映射类
    /// </summary>
    public static class AutoMapping
    {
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
            // Uses the static Mapper, so a map for TSource to TDes must already be configured
            // globally before this runs, or AutoMapper throws at call time.
            return Mapper.Map<TSource, TDes>(source);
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
                dess.Add(Mapper.Map<TSource, TDes>(item));
            }
            return dess;
        }
    }
}
