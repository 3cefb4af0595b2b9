/*
 * Detail panel that lists a source object's [LabelItem] properties as label/value pairs. Refresh
 * runs only when TextSource changes to a different value, so later changes to IsNeedFilter or
 * DispalyFields take effect only when a new source is set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using PBOX.Domain.Models.Attributies;

namespace PBOX.UI.UserControls
{
    /// <summary>
    /// 详情面板：按TextSource的[LabelItem]属性逐行显示标题与值；IsNeedFilter为真时，只显示DispalyFields中列出（标题或属性名）且该行具有的字段；该行一个也没有（或列表为空）时显示全部字段。
    /// </summary>
    public partial class TextTableContentUC : UserControl
    {
        public static readonly DependencyProperty TextSourceProperty = DependencyProperty.Register(
            "TextSource", typeof(object), typeof(TextTableContentUC), new PropertyMetadata(null, (d, e) => ((TextTableContentUC)d).Refresh()));

        public TextTableContentUC()
        {
            InitializeComponent();
            DispalyFields = new List<string>();
        }

        public object TextSource
        {
            get { return GetValue(TextSourceProperty); }
            set { SetValue(TextSourceProperty, value); }
        }

        public bool IsNeedFilter { get; set; }

        public List<string> DispalyFields { get; set; }

        void Refresh()
        {
            var source = TextSource;
            if (source == null)
            {
                // A null source clears the list instead of leaving the previous object's rows
                // showing.
                itemsContent.ItemsSource = null;
                return;
            }
            var items = source.GetType().GetProperties()
                .Select(p => new { p, label = p.GetCustomAttribute<LabelItemAttribute>() })
                .Where(x => x.label != null).ToList();
            // A field matches by caption or by property name, e.g. a LastPx property labelled
            // "Price:" is kept by "Price" or by "LastPx".
            var listed = items.Where(x => DispalyFields.Contains(x.label.Caption) || DispalyFields.Contains(x.p.Name)).ToList();
            if (IsNeedFilter && listed.Count > 0)
                items = listed;
            // Rows show the full Label, colon included, and each value goes through Format for
            // decimal places.
            itemsContent.ItemsSource = items
                .Select(x => new KeyValuePair<string, string>(x.label.Label, x.label.Format(x.p.GetValue(source, null))))
                .ToList();
        }
    }
}
