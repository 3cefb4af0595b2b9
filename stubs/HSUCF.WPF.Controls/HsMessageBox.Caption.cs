// Stand-in for the host's control library: HsMessageBox with a caption.
using System.Windows;

namespace HSUCF.WPF.Controls
{
    public static partial class HsMessageBox
    {
        public static MessageBoxResult Show(string message, string caption)
        {
            return MessageBox.Show(message, caption);
        }
    }
}
