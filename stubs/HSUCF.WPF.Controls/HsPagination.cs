// Stand-in for the host's control library: a pager. CurrentPageIndex (1-based, two-way) moves with the
// buttons, and PageIndexChanged is raised each time it changes.
using System;
using System.Windows;
using System.Windows.Controls;

namespace HSUCF.WPF.Controls
{
    public class HsPagination : StackPanel
    {
        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register(
            "PageSize", typeof(int), typeof(HsPagination), new PropertyMetadata(10, (d, e) => ((HsPagination)d).Refresh()));
        public static readonly DependencyProperty RecordCountProperty = DependencyProperty.Register(
            "RecordCount", typeof(int), typeof(HsPagination), new PropertyMetadata(0, (d, e) => ((HsPagination)d).Refresh()));
        public static readonly DependencyProperty MaxPageCountProperty = DependencyProperty.Register(
            "MaxPageCount", typeof(int), typeof(HsPagination), new PropertyMetadata(0, (d, e) => ((HsPagination)d).Refresh()));
        public static readonly DependencyProperty CurrentPageIndexProperty = DependencyProperty.Register(
            "CurrentPageIndex", typeof(int), typeof(HsPagination),
            new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((HsPagination)d).OnPageIndexChanged()));
        public static readonly RoutedEvent PageIndexChangedEvent = EventManager.RegisterRoutedEvent(
            "PageIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(HsPagination));

        readonly TextBlock text = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(6, 0, 6, 0) };

        public HsPagination()
        {
            Orientation = Orientation.Horizontal;
            var previous = new Button { Content = "上一页" };
            previous.Click += (s, e) => { if (CurrentPageIndex > 1) CurrentPageIndex--; };
            var next = new Button { Content = "下一页" };
            next.Click += (s, e) => { if (CurrentPageIndex < PageCount) CurrentPageIndex++; };
            Children.Add(previous);
            Children.Add(text);
            Children.Add(next);
            Refresh();
        }

        public event RoutedEventHandler PageIndexChanged
        {
            add { AddHandler(PageIndexChangedEvent, value); }
            remove { RemoveHandler(PageIndexChangedEvent, value); }
        }

        public int PageSize
        {
            get { return (int)GetValue(PageSizeProperty); }
            set { SetValue(PageSizeProperty, value); }
        }

        public int RecordCount
        {
            get { return (int)GetValue(RecordCountProperty); }
            set { SetValue(RecordCountProperty, value); }
        }

        public int MaxPageCount
        {
            get { return (int)GetValue(MaxPageCountProperty); }
            set { SetValue(MaxPageCountProperty, value); }
        }

        public int CurrentPageIndex
        {
            get { return (int)GetValue(CurrentPageIndexProperty); }
            set { SetValue(CurrentPageIndexProperty, value); }
        }

        int PageCount
        {
            get { return MaxPageCount > 0 ? MaxPageCount : PageSize > 0 ? (int)Math.Ceiling(RecordCount / (double)PageSize) : 0; }
        }

        void OnPageIndexChanged()
        {
            Refresh();
            RaiseEvent(new RoutedEventArgs(PageIndexChangedEvent, this));
        }

        void Refresh()
        {
            text.Text = string.Format("第 {0} / {1} 页，共 {2} 条", Math.Max(1, CurrentPageIndex), PageCount, RecordCount);
        }
    }
}
