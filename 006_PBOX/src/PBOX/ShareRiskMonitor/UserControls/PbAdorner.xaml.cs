/*
 * Two-value placement choice, Inside or Outside, for adorner positioning.
 */
using System.Windows;

namespace PBOX.ShareRiskMonitor.UserControls
{
    public enum AdornerPlacement
    { Inside, Outside }
}
