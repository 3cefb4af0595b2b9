// Stand-in for the host's control library: HsWindow, kept in this assembly so that UfcWindow can derive from it
// (HSUCF.WPF.Controls forwards the type here).
using System.Windows;

namespace HSUCF.WPF.Controls
{
    public class HsWindow : Window
    {
    }
}
