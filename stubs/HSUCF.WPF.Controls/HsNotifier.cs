// Stand-in for the control library: HsNotifier, a pop-up notice shown next to its placement target.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace HSUCF.WPF.Controls
{
    public class HsNotifier : Popup
    {
        public HsNotifier()
        {
            StaysOpen = false;
        }

        /// <summary>Shows the message until the user clicks elsewhere.</summary>
        public void Show(string message)
        {
            Child = new Border
            {
                Background = System.Windows.SystemColors.InfoBrush,
                BorderBrush = System.Windows.SystemColors.ActiveBorderBrush,
                BorderThickness = new Thickness(1),
                Padding = new Thickness(8),
                Child = new TextBlock { Text = message }
            };
            IsOpen = true;
        }
    }
}
