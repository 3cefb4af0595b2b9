// Stand-in for the host framework: names the message-centre field a property is read from.
using System;

namespace HSUF.Framework.Core.MC
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MC2ElementAttribute : Attribute
    {
        public MC2ElementAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
