using AutoMapper;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    public static partial class AutoMapping
    {
        /// <summary>
        /// Maps through the module's mapper, so a map for this TSource/TDes pair must already be
        /// configured before any call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TDes ToModel<TSource,TDes>(this TSource source) where TSource:new() where TDes:new()
        {
            return _mapper.Map<TSource, TDes>(source);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<TDes> ToModels<TSource, TDes>(this IEnumerable<TSource> source) where TSource : new() where TDes : new()
        {
            // A new list is always returned, so an empty source gives an empty list and items keep
            // their source order.
            var result = new List<TDes>();
            foreach (var item in source)
            {
                result.Add(_mapper.Map<TSource, TDes>(item));
            }

            return result;
        }

    }
}
