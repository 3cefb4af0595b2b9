/*
 * Exception type that carries only a message, which it passes to the base Exception.
 */
using System;

namespace PBOX.ShareRiskMonitor.Core.Exceptions
{
    public class StockCodeInfoNullException : Exception
    {
        public StockCodeInfoNullException(string message) : base(message) { }
    }
}
