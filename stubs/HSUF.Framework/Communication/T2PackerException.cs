// Stand-in for the host framework: the packer's exception.
using System;

namespace HSUCF.Communication
{
    public class T2PackerException : Exception
    {
        public T2PackerException(string message) : base(message) { }
    }
}
