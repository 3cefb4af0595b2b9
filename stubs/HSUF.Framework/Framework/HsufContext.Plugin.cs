// Stand-in for the host framework: HsufContext.OpenPlugin creates a plug-in from its assembly and type and hands it to the host.
using System;
using System.IO;
using System.Reflection;

namespace HSUF.Framework
{
    public static partial class HsufContext
    {
        /// <summary>Raised with the plug-in that OpenPlugin created; the host shows it.</summary>
        public static event Action<object> PluginOpening;

        public static object OpenPlugin(string assemblyFile, string typeName)
        {
            var assembly = Assembly.Load(Path.GetFileNameWithoutExtension(assemblyFile));
            var plugin = Activator.CreateInstance(assembly.GetType(typeName, true));
            var handler = PluginOpening;
            if (handler != null)
                handler(plugin);
            return plugin;
        }
    }
}
