/*
 * Attached properties that fill an HsComboBox with system dictionary items and preselect some of
 * them. Setting DictEntry on a combo box hooks its Loaded event. When the control loads, the
 * handler reads DictEntry, Filter and Separator and adds the matching items to the control's item
 * list. It then assigns that list as ItemsSource, applies CheckedItems or CheckedItem depending on
 * the selection mode, and unhooks itself. Data passes between these steps through two static
 * fields, so the handler and CheckedItem always act on the control assigned last.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Framework.Models;

namespace PBOX.TradeBehaviorControl.Common
{
    public class DictItemsService : DependencyObject
    {
        /// <summary>
        /// Shared by every control that uses these properties. OnDictEntryChanged and the Loaded
        /// handler both overwrite it, and CheckedItem reads it, so the handler must set it before
        /// CheckedItem runs.
        /// </summary>
        private static HsComboBox _currentControl;
        /// <summary>
        /// Item list of the control being loaded; the Loaded handler fills it and CheckedItem
        /// searches it.
        /// </summary>
        private static ObservableCollection<NameValue> _dicts;
        /// <summary>
        /// Changing this value starts the loading; the other attached values are only read later,
        /// when the control loads.
        /// </summary>
        public static readonly DependencyProperty DictEntryProperty
         = DependencyProperty.RegisterAttached("DictEntry", typeof(string), typeof(DictItemsService),
            new PropertyMetadata(string.Empty, new PropertyChangedCallback(OnDictEntryChanged)));



        /// <summary>
        /// Values passed to the dictionary lookup, split by Separator; an empty or whitespace value
        /// means no filter.
        /// </summary>
        public static readonly DependencyProperty FilterProperty
            = DependencyProperty.RegisterAttached("Filter", typeof(string), typeof(DictItemsService),
            new PropertyMetadata(string.Empty));

        /// <summary>
        /// Used only to split Filter; CheckedItems is always split on commas.
        /// </summary>
        public static readonly DependencyProperty SeparatorProperty
            = DependencyProperty.RegisterAttached("Separator", typeof(char), typeof(DictItemsService),
            new PropertyMetadata(','));

        public static readonly DependencyProperty CheckedItemProperty
          = DependencyProperty.RegisterAttached("CheckedItem", typeof(string), typeof(DictItemsService),
          new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CheckedItemsProperty
            = DependencyProperty.RegisterAttached("CheckedItems", typeof(string), typeof(DictItemsService),
            new PropertyMetadata(string.Empty));

        public static void SetDictEntry(DependencyObject obj, string dictEntry)
        {
            obj.SetValue(DictEntryProperty, dictEntry);
        }
        public static string GetDictEntry(DependencyObject obj)
        {
            return obj.GetValue(DictEntryProperty) as string;
        }



        public static void SetFilter(DependencyObject obj, string filter)
        {
            obj.SetValue(FilterProperty, filter);
        }
        public static string GetFilter(DependencyObject obj)
        {
            return obj.GetValue(FilterProperty) as string;
        }

        /// <summary>
        /// Stores only the first character of the string; null or empty falls back to a comma, so
        /// "; " stores ';'.
        /// </summary>
        public static void SetSeparator(DependencyObject obj, string filter)
        {
            obj.SetValue(SeparatorProperty, string.IsNullOrEmpty(filter) ? ',' : filter[0]);
        }
        public static char GetSeparator(DependencyObject obj)
        {
            return (char)obj.GetValue(SeparatorProperty);
        }
        private static void OnDictEntryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d == null)
            {
                return;
            }
           _currentControl = d as HsComboBox;
            if (_currentControl == null)
            {
                return;
            }
            // Items are added in the Loaded handler rather than here, and that handler removes
            // itself after it runs.
            _currentControl.Loaded += _currentControl_Loaded;

        }


        public static string GetCheckedItem(DependencyObject obj)
        {
            return (string)obj.GetValue(CheckedItemProperty);
        }

        public static void SetCheckedItem(DependencyObject obj, string value)
        {
            obj.SetValue(CheckedItemProperty, value);
        }

        public static string GetCheckedItems(DependencyObject obj)
        {
            return (string)obj.GetValue(CheckedItemsProperty);
        }

        public static void SetCheckedItems(DependencyObject obj, string value)
        {
            obj.SetValue(CheckedItemsProperty, value);
        }
        
        private static void _currentControl_Loaded(object sender, EventArgs e)
        {
            // Senders that are not ItemsControls are ignored, and the handler then stays attached.
            if(sender is ItemsControl)
            {
                try
                {
                    _currentControl = sender as HsComboBox;
                    if (_currentControl == null)
                        return;
                    var panel = LogicalTreeHelper.GetParent(_currentControl);
                    var filter = GetFilter(_currentControl);
                    // Items already in an ObservableCollection<NameValue> ItemsSource are kept and
                    // the dictionary items are appended after them; any other source type is
                    // replaced by a new collection.
                    _dicts = _currentControl.ItemsSource as ObservableCollection<NameValue> ?? new ObservableCollection<NameValue>();
                    var entry = GetDictEntry(_currentControl);
                    char separator = GetSeparator(_currentControl);
                    // The filter is split before the blank check, and a blank filter is passed as
                    // null, so the lookup gets no filter rather than an array holding one empty
                    // string. For example, "1,3" with ',' gives {"1","3"}.
                    var filters = filter.Split(separator);
                    if (string.IsNullOrWhiteSpace(filter))
                    {
                        foreach (var nameValue in HSUF.Framework.HsufContext.UfcDic.GetLightSysDictionaryByDictEntry(entry, null))
                        {
                            _dicts.Add(nameValue);
                        }
                    }
                    else
                    {
                        foreach (var nameValue in HSUF.Framework.HsufContext.UfcDic.GetLightSysDictionaryByDictEntry(entry, filters))
                        {
                            _dicts.Add(nameValue);
                        }
                        
                    }
                    // Assigned even when it is the same instance, so a collection created above
                    // becomes the source.
                    _currentControl.ItemsSource = _dicts;
                    // Must follow the ItemsSource assignment because preselection picks items from
                    // _dicts.
                    CheckedItem();
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs whether loading succeeded or failed, so items are added only once per
                    // subscription.
                    if (_currentControl != null)
                        _currentControl.Loaded -= _currentControl_Loaded;
                }
            }
            
        }

        /// <summary>
        /// Preselects items on the current control from the comma-separated values in CheckedItems
        /// or CheckedItem.
        /// </summary>
        private static void CheckedItem()
        {
            // The default empty string splits into one empty element. In Multi mode CheckedItems
            // is still assigned, holding the items whose Value is empty, and CheckedItem is never
            // consulted.
            var checkedItems = GetCheckedItems(_currentControl)?.Split(',');
            var checkedItem = GetCheckedItem(_currentControl);

            if (_currentControl.SelectionModel == EnumSelectionModel.Multi)
            {
                if (checkedItems != null && checkedItems.Length > 0)
                {
                    // Example: CheckedItems "A,C" checks the items whose Values are A and C, in
                    // _dicts order; values that are not in the list are skipped.
                    _currentControl.CheckedItems = _dicts.Where(s => checkedItems.Contains(s.Value)).ToList();
                    return;
                }
            }

            if (_currentControl.SelectionModel == EnumSelectionModel.Single && !string.IsNullOrWhiteSpace(checkedItem))
            {
                // Gives null when no item matches. It throws if two items share the value, and the
                // Loaded handler's catch then swallows that error.
                _currentControl.CheckedItem = _dicts.SingleOrDefault(s => s.Value == checkedItem);
            }
        }
    }
}
