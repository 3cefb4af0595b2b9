// Stand-in for the host's control library: HsMessageBox.Show(message, isError: true) shows the message as an error.
using System.Windows;

namespace HSUCF.WPF.Controls
{
    public static partial class HsMessageBox
    {
        public static MessageBoxResult Show(string message, bool isError, bool topmost = false)
        {
            return isError ? MessageBox.Show(message, "错误", MessageBoxButton.OK, MessageBoxImage.Error) : Show(message);
        }
    }
}
