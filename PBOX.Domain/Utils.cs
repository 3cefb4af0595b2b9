/*
 * Reports a failed work result. ErrorMessage is always written to the error log, while the message
 * box shows CustErrorMessage when it is non-empty and ErrorMessage otherwise.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;

namespace PBOX.Domain
{
    public static class Utils
    {
        /// <summary>
        /// 通讯出错时的提示：记录错误日志并弹出错误信息。
        /// </summary>
        public static void ShowCommunicationExceptionMessageBox(this IWorkResult wr)
        {
            string message = string.IsNullOrEmpty(wr.CustErrorMessage) ? wr.ErrorMessage : wr.CustErrorMessage;
            UcfContext.LogError(wr.ErrorMessage, nameof(ShowCommunicationExceptionMessageBox));
            HsMessageBox.Show(message);
        }
    }
}
