/*
 * Keeps a ListBox's selection and a bound IList in step in both directions through an attached
 * property. Setting the property hooks SelectionChanged and Loaded and copies the list into the
 * selection. The user's changes then add to or remove from the list. A private Syncing flag on
 * each list box stops the handler from writing back while this class rewrites the selection
 * itself.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.ShareRiskMonitor.Views
{
    /// <summary>
    /// 多选列表与视图模型中已选集合的同步（ListBox 的 SelectedItems 不能直接绑定）
    /// </summary>
    public static class ListBoxSelection
    {
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.RegisterAttached(
            "SelectedItems", typeof(IList), typeof(ListBoxSelection), new PropertyMetadata(null, OnSelectedItemsChanged));

        private static readonly DependencyProperty SyncingProperty = DependencyProperty.RegisterAttached(
            "Syncing", typeof(bool), typeof(ListBoxSelection), new PropertyMetadata(false));

        public static IList GetSelectedItems(DependencyObject obj)
        {
            return (IList)obj.GetValue(SelectedItemsProperty);
        }

        public static void SetSelectedItems(DependencyObject obj, IList value)
        {
            obj.SetValue(SelectedItemsProperty, value);
        }

        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var listBox = d as ListBox;
            if (listBox == null)
                return;
            // Unsubscribing first keeps exactly one handler of each kind, even when the property
            // is set again.
            listBox.SelectionChanged -= ListBox_SelectionChanged;
            listBox.SelectionChanged += ListBox_SelectionChanged;
            listBox.Loaded -= ListBox_Loaded;
            listBox.Loaded += ListBox_Loaded;
            Select(listBox);
        }

        private static void ListBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Reapplies the bound list once the box has loaded and its Items are in place.
            Select((ListBox)sender);
        }

        /// <summary>
        /// 按已选集合选中列表项
        /// </summary>
        private static void Select(ListBox listBox)
        {
            var selected = GetSelectedItems(listBox);
            listBox.SetValue(SyncingProperty, true);
            // Clearing first, then walking Items, means list entries that are not in Items are
            // ignored. For example, a list {A,C} with Items {A,B} selects only A.
            listBox.SelectedItems.Clear();
            if (selected != null)
                foreach (var item in listBox.Items)
                    if (selected.Contains(item))
                        listBox.SelectedItems.Add(item);
            listBox.SetValue(SyncingProperty, false);
        }

        private static void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var listBox = (ListBox)sender;
            var selected = GetSelectedItems(listBox);
            // Without the Syncing check, the Clear inside Select would raise SelectionChanged and
            // empty the bound list.
            if (selected == null || (bool)listBox.GetValue(SyncingProperty))
                return;
            foreach (var item in e.RemovedItems)
                selected.Remove(item);
            // The Contains check keeps duplicates out of the bound list.
            foreach (var item in e.AddedItems)
                if (!selected.Contains(item))
                    selected.Add(item);
        }
    }
}
