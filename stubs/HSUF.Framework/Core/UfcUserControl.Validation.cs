// Stand-in for the host framework: input validation of a plug-in's user control. When IsStartValidation turns true,
// the controls named in ValidationControlNames are checked (a validation error, an empty text or no selection)
// and HasErrors is set, so the bound view model reads the result right after it starts the validation.
// IsStartValidation then goes back to false through its two-way binding, so the view model's next "true" (a view
// model raises no change for an unchanged value) validates again.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace HSUF.Framework.Core.Plugin
{
    public partial class UfcUserControl
    {
        public static readonly DependencyProperty IsStartValidationProperty = DependencyProperty.Register(
            "IsStartValidation", typeof(bool), typeof(UfcUserControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                if (!(bool)e.NewValue)
                    return;
                ((UfcUserControl)d).Validate();
                // Not at once: a change made while the binding hands its value over does not go back to the source.
                d.Dispatcher.BeginInvoke(new Action(() => d.SetCurrentValue(IsStartValidationProperty, false)));
            }));
        public static readonly DependencyProperty ValidationControlNamesProperty = DependencyProperty.Register(
            "ValidationControlNames", typeof(string), typeof(UfcUserControl), new PropertyMetadata(null));
        public static readonly DependencyProperty HasErrorsProperty = DependencyProperty.Register(
            "HasErrors", typeof(bool), typeof(UfcUserControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsStartValidation
        {
            get { return (bool)GetValue(IsStartValidationProperty); }
            set { SetValue(IsStartValidationProperty, value); }
        }

        /// <summary>Comma-separated x:Names of the controls to check.</summary>
        public string ValidationControlNames
        {
            get { return (string)GetValue(ValidationControlNamesProperty); }
            set { SetValue(ValidationControlNamesProperty, value); }
        }

        public bool HasErrors
        {
            get { return (bool)GetValue(HasErrorsProperty); }
            set { SetValue(HasErrorsProperty, value); }
        }

        public bool Validate()
        {
            bool hasErrors = false;
            foreach (var name in (ValidationControlNames ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var element = FindName(name.Trim()) as FrameworkElement;
                if (element == null)
                    continue;
                var text = element as TextBox;
                if (text != null)
                {
                    var binding = BindingOperations.GetBindingExpression(text, TextBox.TextProperty);
                    if (binding != null)
                        binding.UpdateSource();
                }
                var selector = element as Selector;
                hasErrors |= Validation.GetHasError(element)
                    || (text != null && string.IsNullOrWhiteSpace(text.Text))
                    || (selector != null && selector.SelectedItem == null);
            }
            HasErrors = hasErrors;
            return hasErrors;
        }
    }
}
