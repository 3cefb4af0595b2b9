// Stand-in for the host framework: what MC2Manager hands a registered subscriber's callback.
using System.Collections.Generic;

namespace HSUF.Framework.Core.MC
{
    public class MC2SubscribeResult<T>
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public List<T> Reuslt { get; set; }
    }
}
