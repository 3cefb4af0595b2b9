// Stand-in for the host framework (message centre): a failed subscription.
using System;

namespace HSUF.Framework.Core.MC
{
    public class MC2Exception : Exception
    {
        public MC2Exception(string errorInfo) : base(errorInfo)
        {
            ErrorInfo = errorInfo;
        }

        public string ErrorInfo { get; private set; }
    }
}
