/*
 * Collapses and restores the row or column held in ResizeTarget, acting as a grid splitter with an
 * expand/collapse switch. Setting IsExpend to false saves the target's current height or width in
 * a cached field and sets it to zero; setting it back to true writes the saved size back. A button
 * named btnExpend in the control template, when present, flips IsExpend on click. The saved size
 * can be read through CacheGridLength.
 */
using System.Windows;
using System.Windows.Controls;

namespace PBOX.FOFMgr.Core.Infrastructure.Controls
{
    public class GridSplitterExt : GridSplitter
    {
        static GridSplitterExt()
        {
            ResizeTargetProperty = DependencyProperty.Register("ResizeTarget", typeof(object), typeof(GridSplitterExt), new PropertyMetadata(null));
            // The default of true means the control starts expanded, so the first change that runs
            // the callback is a collapse.
            IsExpendProperty = DependencyProperty.Register("IsExpend", typeof(bool), typeof(GridSplitterExt), new PropertyMetadata(true, OnIsExpendChanged));
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public GridSplitterExt()
        {
            this.DefaultStyleKey = typeof(GridSplitterExt);
        }

        /// <summary>
        /// Size the target had before its last collapse; before any collapse it holds the default
        /// GridLength.
        /// </summary>
        private GridLength _gridLengthCache;
        /// <summary>
        /// 收起或展开的目标
        /// </summary>
        public static readonly DependencyProperty ResizeTargetProperty;
        /// <summary>
        /// 收起或展开的目标
        /// </summary>
        public object ResizeTarget
        {
            get
            {
                return GetValue(ResizeTargetProperty);
            }
            set
            {
                SetValue(ResizeTargetProperty, value);
            }
        }

        /// <summary>
        /// 展开或收起
        /// </summary>
        public static readonly DependencyProperty IsExpendProperty;
        /// <summary>
        /// 展开或收起
        /// </summary>
        public bool IsExpend
        {
            get
            {
                return (bool)GetValue(IsExpendProperty);
            }
            set
            {
                SetValue(IsExpendProperty, value);
            }
        }

        private static void OnIsExpendChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridSplitterExt sp = d as GridSplitterExt;

            if (sp == null)
            {
                return;
            }

            RowDefinition resizeRow = sp.ResizeTarget as RowDefinition;
            ColumnDefinition resizeColumn = sp.ResizeTarget as ColumnDefinition;

            // Branches are chosen by direction: a new value of true means expand and an old value
            // of true means collapse, with rows tried before columns. For example, a 2* row going
            // true to false caches 2* and becomes 0, then returns to 2*.
            if (resizeRow != null && true.Equals(e.NewValue))
            {
                resizeRow.Height = sp._gridLengthCache;
            }
            else if (resizeRow != null && true.Equals(e.OldValue))
            {
                sp._gridLengthCache = resizeRow.Height;
                resizeRow.Height = new GridLength(0);
            }
            else if (resizeColumn != null && true.Equals(e.NewValue))
            {
                resizeColumn.Width = sp._gridLengthCache;
            }
            else if (resizeColumn != null && true.Equals(e.OldValue))
            {
                sp._gridLengthCache = resizeColumn.Width;
                resizeColumn.Width = new GridLength(0);
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Without this button nothing is wired, so IsExpend can only change from code or a
            // binding.
            Button btn = this.Template.FindName("btnExpend", this) as Button;

            if (btn != null)
            {
                btn.Click += new RoutedEventHandler(BtnExpend_Click);
            }
        }

        public GridLength CacheGridLength
        {
            get
            {
                return _gridLengthCache;
            }
        }

        private void BtnExpend_Click(object sender, RoutedEventArgs e)
        {
            // Skips the toggle when no target is set, so IsExpend never flips while nothing
            // collapses.
            if (ResizeTarget == null)
            {
                return;
            }

            IsExpend = !IsExpend;
        }
    }
}
