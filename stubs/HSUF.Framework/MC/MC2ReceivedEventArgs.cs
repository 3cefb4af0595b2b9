// Stand-in for the host framework (message centre): what a subscriber's handler receives for one push.
using System;
using System.Collections.Generic;

namespace HSUF.Framework.Core.MC
{
    public class MC2ReceivedEventArgs<T> : EventArgs
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>The messages of the push, parsed.</summary>
        public IList<T> Reuslt { get; set; }
    }
}
