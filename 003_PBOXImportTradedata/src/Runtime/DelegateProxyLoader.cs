/*
 * Fills static delegate fields at runtime from metadata tokens in this assembly's manifest module.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.ImportTradedata.Runtime
{
    internal class DelegateProxyLoader
    {
        internal static System.Reflection.Module manifestModule;
        internal static void BindProxyDelegates(int typeToken)
        {
            // The type token is a fixed offset plus typeToken. Each field of that type gets a
            // delegate of the same type, bound to the method whose token is the field's token plus
            // another fixed offset.
            Type tp = DelegateProxyLoader.manifestModule.ResolveType(33554432 + typeToken);
            foreach (System.Reflection.FieldInfo fi in tp.GetFields())
            {
                System.Reflection.MethodInfo method = (System.Reflection.MethodInfo)DelegateProxyLoader.manifestModule.ResolveMethod(fi.MetadataToken + 100663296);
                fi.SetValue(null, Delegate.CreateDelegate(tp, method));
            }
        }
        static DelegateProxyLoader()
        {
            DelegateProxyLoader.manifestModule = typeof(DelegateProxyLoader).Assembly.ManifestModule;
        }
        internal delegate void ObjectCallback(object o);
    }
}
