// Stand-in for the host framework: a message-centre failure.
using System;

namespace HSUF.Framework.Core.MC
{
    public class MC2Exception : Exception
    {
        public MC2Exception(string message) : base(message) { }
    }
}
