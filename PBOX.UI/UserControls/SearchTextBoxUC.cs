/*
 * Search box assembled in code: an inner TextBox is bound two-way to the control's own Text
 * property. The button and the Enter key both go through Search, which checks CanExecute with the
 * current text before it calls the bound command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace PBOX.UI.UserControls
{
    /// <summary>
    /// 搜索框：Text为关键字（双向绑定），点击搜索按钮或回车时执行SearchCommand（参数为关键字）。
    /// </summary>
    public class SearchTextBoxUC : UserControl
    {
        /// <summary>
        /// Binds two-way by default, so a plain binding on Text passes typed keywords back to the
        /// view model.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(SearchTextBoxUC),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty SearchCommandProperty = DependencyProperty.Register(
            "SearchCommand", typeof(ICommand), typeof(SearchTextBoxUC), new PropertyMetadata(null));

        public SearchTextBoxUC()
        {
            var textBox = new TextBox { MinWidth = 120 };
            // The source is this control, so the link works whatever DataContext is set.
            // PropertyChanged updates Text on every keystroke, so Text is current when Enter is
            // pressed.
            textBox.SetBinding(TextBox.TextProperty, new Binding("Text") { Source = this, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            textBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) Search(); };
            var button = new Button { Content = "搜索", Margin = new Thickness(4, 0, 0, 0) };
            button.Click += (s, e) => Search();
            var panel = new DockPanel();
            // The button is docked right and added first, so the TextBox, added last, fills the
            // remaining width.
            DockPanel.SetDock(button, Dock.Right);
            panel.Children.Add(button);
            panel.Children.Add(textBox);
            Content = panel;
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
            set { SetValue(SearchCommandProperty, value); }
        }

        void Search()
        {
            var command = SearchCommand;
            // With no command, or when CanExecute returns false, a search does nothing and shows
            // nothing.
            if (command != null && command.CanExecute(Text))
                command.Execute(Text);
        }
    }
}
