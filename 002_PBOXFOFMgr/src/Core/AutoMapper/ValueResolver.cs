/*
 * Adapts AutoMapper's IValueResolver to a one-argument hook: Resolve ignores the destination
 * object, the current member value and the context, and returns what a subclass computes from the
 * source in ResolveCore.
 */
using AutoMapper;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    /// <summary>
    /// 值解析器基类：旧版AutoMapper的ValueResolver&lt;TSource, TDestination&gt;（ResolveCore），
    /// 以AutoMapper 8的IValueResolver实现，供ResolveUsing/MapFrom使用
    /// </summary>
    public abstract class ValueResolver<TSource, TDestination> : IValueResolver<TSource, object, TDestination>
    {
        public TDestination Resolve(TSource source, object destination, TDestination destMember, ResolutionContext context)
        {
            return ResolveCore(source);
        }

        protected abstract TDestination ResolveCore(TSource source);
    }
}
