// Stand-in for the control library: HsPagination, a pager over PageIndex (1-based), PageSize and TotalCount
// that raises PageIndexChanged when the user moves to another page.
using System;
using System.Windows;
using System.Windows.Controls;

namespace HSUCF.WPF.Controls
{
    public class HsPagination : StackPanel
    {
        public static readonly DependencyProperty PageIndexProperty = DependencyProperty.Register(
            "PageIndex", typeof(int), typeof(HsPagination),
            new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((HsPagination)d).Refresh()));
        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register(
            "PageSize", typeof(int), typeof(HsPagination), new PropertyMetadata(10, (d, e) => ((HsPagination)d).Refresh()));
        public static readonly DependencyProperty TotalCountProperty = DependencyProperty.Register(
            "TotalCount", typeof(int), typeof(HsPagination), new PropertyMetadata(0, (d, e) => ((HsPagination)d).Refresh()));
        public static readonly RoutedEvent PageIndexChangedEvent = EventManager.RegisterRoutedEvent(
            "PageIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(HsPagination));

        readonly TextBlock text = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(4, 0, 4, 0) };

        public HsPagination()
        {
            Orientation = Orientation.Horizontal;
            var previous = new Button { Content = "上一页" };
            var next = new Button { Content = "下一页" };
            previous.Click += (s, e) => MoveTo(PageIndex - 1);
            next.Click += (s, e) => MoveTo(PageIndex + 1);
            Children.Add(previous);
            Children.Add(text);
            Children.Add(next);
            Refresh();
        }

        public int PageIndex
        {
            get { return (int)GetValue(PageIndexProperty); }
            set { SetValue(PageIndexProperty, value); }
        }

        public int PageSize
        {
            get { return (int)GetValue(PageSizeProperty); }
            set { SetValue(PageSizeProperty, value); }
        }

        public int TotalCount
        {
            get { return (int)GetValue(TotalCountProperty); }
            set { SetValue(TotalCountProperty, value); }
        }

        public int PageCount
        {
            get { return PageSize <= 0 ? 1 : Math.Max(1, (int)Math.Ceiling(TotalCount / (double)PageSize)); }
        }

        public event RoutedEventHandler PageIndexChanged
        {
            add { AddHandler(PageIndexChangedEvent, value); }
            remove { RemoveHandler(PageIndexChangedEvent, value); }
        }

        void MoveTo(int index)
        {
            if (index < 1 || index > PageCount || index == PageIndex)
                return;
            PageIndex = index;
            RaiseEvent(new RoutedEventArgs(PageIndexChangedEvent, this));
        }

        void Refresh()
        {
            text.Text = PageIndex + "/" + PageCount + "  共" + TotalCount + "条";
        }
    }
}
