// Stand-in for the host framework: exports a plug-in to the host's menu under its id.
using System;

namespace HSUF.Framework.Core.Plugin
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExportPluginAttribute : Attribute
    {
        public ExportPluginAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public string Version { get; set; }
        public string Icon { get; set; }
    }
}
