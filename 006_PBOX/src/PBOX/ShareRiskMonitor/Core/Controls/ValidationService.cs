/*
 * Provides an attached boolean property that forwards its value to any element implementing
 * IInputControl, turning that control's validation border on or off.
 */
using System.Windows;
using HSUCF.WPF.Controls;

namespace PBOX.ShareRiskMonitor.Core.Controls
{
    /// <summary>
    /// App使用的数据验证服务
    /// </summary>
    public class ValidationService : DependencyObject
    {
        #region Dependency

        /// <summary>
        /// Defaults to false, and WPF calls OnValidationBorderChanged only when the value actually
        /// changes, so setting false on a fresh element does nothing.
        /// </summary>
        public static readonly DependencyProperty ShowValidationBorderProperty = DependencyProperty.RegisterAttached("ShowValidationBorder"
            , typeof(bool), typeof(ValidationService), new PropertyMetadata(false, OnValidationBorderChanged));
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetShowValidationBorder(DependencyObject obj)
        {
            return (bool)obj.GetValue(ShowValidationBorderProperty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetShowValidationBorder(DependencyObject obj, bool value)
        {
            obj.SetValue(ShowValidationBorderProperty, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void OnValidationBorderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d == null) return;
            IInputControl ctl = d as IInputControl;
            // Elements that are not IInputControl keep the attached value but are otherwise
            // ignored.
            if (ctl == null) return;
            ctl.ShowValidationBorder = (bool)e.NewValue;
        }
        #endregion
    }
}
