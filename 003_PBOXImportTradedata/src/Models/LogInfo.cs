/*
 * Holds one log line for display: a timestamp string, the message text and an error flag, each
 * raising a property-change notification through the ObservableObject base whenever it is set.
 */
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// 日志
    /// </summary>
    public class LogInfo: ObservableObject
    {
        private string logDate;
        /// <summary>
        /// 日志时间
        /// </summary>
        public string LogDate
        {
            get
            {
                return logDate;
            }
            set
            {
                logDate = value;
                RaisePropertyChanged(() => LogDate);
            }
        }

        private string logContent;
        public string LogContent
        {
            get
            {
                return logContent;
            }
            set
            {
                logContent = value;
                RaisePropertyChanged(() => LogContent);
            }
        }

        public bool IsError
        {
            get
            {
                return isError;
            }
            set
            {
                isError = value;
                RaisePropertyChanged(() => IsError);
            }

        }

        /// <summary>
        /// Backing field for IsError; it defaults to false, so an entry counts as a normal message
        /// until IsError is set.
        /// </summary>
        private bool isError;
    }
}
