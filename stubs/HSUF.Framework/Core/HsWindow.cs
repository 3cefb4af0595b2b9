// Stand-in for the control library: HsWindow, kept in the host framework assembly because UfcWindow is one
// (plug-in windows are passed where an HsWindow is expected); HSUCF.WPF.Controls forwards the type here.
using System.Windows;

namespace HSUCF.WPF.Controls
{
    public class HsWindow : Window
    {
    }
}
