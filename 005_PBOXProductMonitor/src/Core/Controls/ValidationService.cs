/*
 * Declares an attached bool property, ShowValidationBorder, that can be set on any element. When
 * its value changes, the new value is copied onto the element's own ShowValidationBorder if the
 * element implements IInputControl, and is ignored otherwise.
 */
using System.Windows;

using HSUCF.WPF.Controls;

namespace PBOX.ProductMonitor.Core.Controls
{
    public class ValidationService : DependencyObject
    {
        public static readonly DependencyProperty ShowValidationBorderProperty =
            DependencyProperty.RegisterAttached("ShowValidationBorder",
                typeof(bool),
                typeof(ValidationService),
                new PropertyMetadata(false, OnValidationBorderChanged));

        public static bool GetShowValidationBorder(DependencyObject obj)
        {
            return (bool)obj.GetValue(ShowValidationBorderProperty);
        }

        public static void SetShowValidationBorder(DependencyObject obj, bool value)
        {
            obj.SetValue(ShowValidationBorderProperty, value);
        }

        /// <summary>
        /// This runs only when the effective value changes, so setting false on an element still at
        /// the default false does nothing.
        /// </summary>
        private static void OnValidationBorderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d == null)
                return;

            IInputControl inputControl = d as IInputControl;

            if (inputControl == null)
                return;

            inputControl.ShowValidationBorder = (bool)e.NewValue;
        }
    }
}
