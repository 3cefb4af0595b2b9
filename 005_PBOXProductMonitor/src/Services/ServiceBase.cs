/*
 * Shared base for services that reports each distinct error message once through
 * ExecuteErrorMessageEventHandler. ExecuteErrorMessageFilter keeps every message it has raised,
 * newest first, and ignores repeats. The list is never cleared, so a message that reappears later
 * is not raised again.
 */
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Sdk;

using System;
using System.Collections.Generic;
using System.Linq;

namespace PBOX.ProductMonitor.Services
{
    public abstract class ServiceBase
    {
        public event Action<string> ExecuteErrorMessageEventHandler;

        protected const string _otherName = "其他";
        protected const string _exposureName = "敞口";
        protected const string _fundAssetName = "现金";
        protected const string _secuAssetName = "证券";
        protected const string _melvinexAssetName = "期货";

        private List<string> ErrorMsgList;

        public ServiceBase()
        {
            _lock = new object();
            ErrorMsgList = new List<string>();
        }
        protected void ExecuteErrorMessageFilter(string message)
        {
            if (ErrorMsgList.Contains(message)) return;

            lock (_lock)
            {
                ErrorMsgList.Insert(0,message);
            }
            if (ExecuteErrorMessageEventHandler != null)
                ExecuteErrorMessageEventHandler(message);
        }

        private readonly object _lock;
    }
}
