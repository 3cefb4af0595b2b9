/*
 * Code-behind that builds the view, runs _Context.Initialize, attaches a StockCodeVM as view
 * model, and moves a progress ring whenever the panel is resized.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// StockCodeUC.xaml 的交互逻辑
    /// </summary>
    public partial class StockCodeUC : UfcUserControl
    {
        public StockCodeUC()
        {
            InitializeComponent();

            _Context.Initialize();

            this.SetUfcViewModel<StockCodeVM>();
        }

        private void StackPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Halving ActualWidth and ActualHeight puts the ring's top-left corner at the
            // control's center, e.g. a 400x300 control gives margin 200,150,0,0.
            ProgressRing.Margin = new Thickness(this.ActualWidth / 2, this.ActualHeight / 2, 0, 0);
        }
    }
}
