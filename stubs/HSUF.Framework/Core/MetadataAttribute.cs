// Stand-in for the host framework: the plug-in's name and version as the host lists them.
using System;

namespace HSUF.Framework.Core.Plugin
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MetadataAttribute : Attribute
    {
        public MetadataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Version { get; set; }
    }
}
