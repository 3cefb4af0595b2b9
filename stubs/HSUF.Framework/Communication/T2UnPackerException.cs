// Stand-in for the host framework: the unpacker's exception.
using System;

namespace HSUCF.Communication
{
    public class T2UnPackerException : Exception
    {
        public T2UnPackerException(string message) : base(message) { }
    }
}
