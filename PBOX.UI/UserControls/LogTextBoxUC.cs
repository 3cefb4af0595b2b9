/*
 * Log panel built in code whose only content is a ListBox. Lines build up without limit until
 * ClearLogList runs, and both methods must run on the UI thread because they change the ListBox
 * directly.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace PBOX.UI.UserControls
{
    /// <summary>
    /// 日志面板：WriteLog逐行追加带颜色的日志并滚动到最新一行，ClearLogList清空。
    /// </summary>
    public class LogTextBoxUC : UserControl
    {
        readonly ListBox logList = new ListBox();

        public LogTextBoxUC()
        {
            Content = logList;
        }

        public void WriteLog(string message, Brush brush)
        {
            // A null brush falls back to black.
            var line = new TextBlock { Text = message, Foreground = brush ?? Brushes.Black };
            logList.Items.Add(line);
            logList.ScrollIntoView(line);
        }

        public void ClearLogList()
        {
            logList.Items.Clear();
        }
    }
}
