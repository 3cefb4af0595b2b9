// Stand-in for the host's control library (HSUCF.WPF.Controls): thin subclasses of the WPF controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using HSUF.Framework.Models;

[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(HSUCF.WPF.Controls.HsWindow))]

namespace HSUCF.WPF.Controls
{
    public enum EnumSelectionModel
    {
        Single,
        Multi
    }

    /// <summary>A control that can show a validation border.</summary>
    public interface IInputControl
    {
        bool ShowValidationBorder { get; set; }
    }

    /// <summary>A group of grid columns the user can check.</summary>
    public class DataGridGroupModel : INotifyPropertyChanged
    {
        bool isChecked;

        public string Header { get; set; }
        public string Key { get; set; }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsChecked"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    public static partial class HsMessageBox
    {
        public static MessageBoxResult Show(string message)
        {
            return MessageBox.Show(message);
        }

        public static MessageBoxResult Show(string message, bool topmost)
        {
            return Show(message);
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton button, bool topmost = false)
        {
            return MessageBox.Show(message, caption, button);
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage image, bool topmost = false)
        {
            return MessageBox.Show(message, caption, button, image);
        }

        public static MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, bool topmost = false)
        {
            return MessageBox.Show(message, caption, button, image, defaultResult);
        }

        public static MessageBoxResult ShowException(string message, string detail, bool topmost)
        {
            return MessageBox.Show(message + "\n" + detail, "错误", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    public partial class HsDataGrid : DataGrid
    {
        public static readonly RoutedEvent GroupConfirmChangedEvent = EventManager.RegisterRoutedEvent(
            "GroupConfirmChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(HsDataGrid));

        public static readonly DependencyProperty DataGridGroupListProperty = DependencyProperty.Register(
            "DataGridGroupList", typeof(ObservableCollection<DataGridGroupModel>), typeof(HsDataGrid),
            new PropertyMetadata(null));

        /// <summary>Raised when the user confirms the checked column groups.</summary>
        public event RoutedEventHandler GroupConfirmChanged
        {
            add { AddHandler(GroupConfirmChangedEvent, value); }
            remove { RemoveHandler(GroupConfirmChangedEvent, value); }
        }

        public ObservableCollection<DataGridGroupModel> DataGridGroupList
        {
            get { return (ObservableCollection<DataGridGroupModel>)GetValue(DataGridGroupListProperty) ?? (DataGridGroupList = new ObservableCollection<DataGridGroupModel>()); }
            set { SetValue(DataGridGroupListProperty, value); }
        }

        public void RaiseGroupConfirmChanged()
        {
            RaiseEvent(new RoutedEventArgs(GroupConfirmChangedEvent, this));
        }
    }

    public partial class HsComboBox : ComboBox, IInputControl
    {
        public static readonly DependencyProperty SelectionModelProperty = DependencyProperty.Register(
            "SelectionModel", typeof(EnumSelectionModel), typeof(HsComboBox), new PropertyMetadata(EnumSelectionModel.Single));
        public static readonly DependencyProperty CheckedItemProperty = DependencyProperty.Register(
            "CheckedItem", typeof(NameValue), typeof(HsComboBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public static readonly DependencyProperty CheckedItemsProperty = DependencyProperty.Register(
            "CheckedItems", typeof(IList), typeof(HsComboBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((HsComboBox)d).OnCheckedItemsChanged()));
        public static readonly DependencyProperty IsStartValidationProperty = DependencyProperty.Register(
            "IsStartValidation", typeof(bool), typeof(HsComboBox), new PropertyMetadata(false));
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(string), typeof(HsComboBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public HsComboBox()
        {
            SelectionChanged += (s, e) =>
            {
                var item = SelectedItem as NameValue;
                if (SelectionModel == EnumSelectionModel.Single)
                {
                    CheckedItem = item;
                    Value = item != null ? item.Value : null;
                }
                else if (SelectedItem != null)
                    ToggleChecked(SelectedItem);
            };
        }

        public EnumSelectionModel SelectionModel
        {
            get { return (EnumSelectionModel)GetValue(SelectionModelProperty); }
            set { SetValue(SelectionModelProperty, value); }
        }

        public NameValue CheckedItem
        {
            get { return (NameValue)GetValue(CheckedItemProperty); }
            set { SetValue(CheckedItemProperty, value); }
        }

        /// <summary>
        /// The checked items (multi selection). Each pick toggles an item; the control then sets a new collection of
        /// the same type as the one bound (a List&lt;NameValue&gt; or List&lt;object&gt; when none is), so any list type binds two-way.
        /// </summary>
        public IList CheckedItems
        {
            get { return (IList)GetValue(CheckedItemsProperty); }
            set { SetValue(CheckedItemsProperty, value); }
        }

        readonly List<object> checkedItems = new List<object>();
        bool settingChecked;

        void OnCheckedItemsChanged()
        {
            if (settingChecked)
                return;
            checkedItems.Clear();
            if (CheckedItems != null)
                foreach (var o in CheckedItems)
                    checkedItems.Add(o);
            if (ItemsSource != null)
                foreach (var o in ItemsSource)
                    if (o is NameValue)
                        ((NameValue)o).IsSelected = checkedItems.Contains(o);
        }

        void ToggleChecked(object item)
        {
            if (!checkedItems.Remove(item))
                checkedItems.Add(item);
            if (item is NameValue)
                ((NameValue)item).IsSelected = checkedItems.Contains(item);
            var current = CheckedItems;
            IList list = current != null && !current.IsFixedSize && current.GetType().GetConstructor(Type.EmptyTypes) != null
                ? (IList)Activator.CreateInstance(current.GetType())
                : checkedItems.TrueForAll(o => o is NameValue) ? (IList)new List<NameValue>() : new List<object>();
            foreach (var o in checkedItems)
                list.Add(o);
            settingChecked = true;
            try { CheckedItems = list; }
            finally { settingChecked = false; }
        }

        public bool IsStartValidation
        {
            get { return (bool)GetValue(IsStartValidationProperty); }
            set { SetValue(IsStartValidationProperty, value); }
        }

        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public bool ShowValidationBorder { get; set; }
    }

    public class HsTextBox : TextBox, IInputControl
    {
        public bool ShowValidationBorder { get; set; }
    }

    /// <summary>A number box; a bound Text outside Minimum..Maximum is a validation error of its binding
    /// (checked as the text changes and when the form validates).</summary>
    public class HsNumericUpDown : TextBox, IInputControl
    {
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(decimal), typeof(HsNumericUpDown), new PropertyMetadata(decimal.MinValue));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(decimal), typeof(HsNumericUpDown), new PropertyMetadata(decimal.MaxValue));

        public bool ShowValidationBorder { get; set; }

        public decimal Minimum
        {
            get { return (decimal)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public decimal Maximum
        {
            get { return (decimal)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            var binding = System.Windows.Data.BindingOperations.GetBinding(this, TextProperty);
            if (binding != null)
                binding.ValidationRules.Add(new RangeRule(this));
        }

        class RangeRule : ValidationRule
        {
            readonly HsNumericUpDown owner;

            public RangeRule(HsNumericUpDown owner)
            {
                this.owner = owner;
            }

            public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
            {
                decimal number;
                if (!decimal.TryParse(Convert.ToString(value, cultureInfo), System.Globalization.NumberStyles.Number, cultureInfo, out number))
                    return ValidationResult.ValidResult;
                if (number < owner.Minimum)
                    return new ValidationResult(false, "不能小于 " + owner.Minimum);
                if (number > owner.Maximum)
                    return new ValidationResult(false, "不能大于 " + owner.Maximum);
                return ValidationResult.ValidResult;
            }
        }
    }

    public class HsDatePicker : DatePicker, IInputControl
    {
        public bool ShowValidationBorder { get; set; }
    }

    public class HsTabControl : TabControl { }
    public class HsButton : Button { }
    public class HsCheckBox : CheckBox { }
    public class HsRadioButton : RadioButton { }
    public class HsListBox : ListBox { }
    public class HsAccordion : ListBox { }
    public class HsProgressRing : ProgressBar { }
}
