/*
 * Exception type that adds only its name and a constructor taking a message.
 */
using System;

namespace PBOX.ProductMonitor.Core.Exceptions
{
    public class StockCodeInfoNullException : Exception
    {
        public StockCodeInfoNullException(string message) : base(message) { }
    }
}
