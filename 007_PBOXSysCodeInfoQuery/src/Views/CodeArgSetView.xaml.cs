/*
 * Code-behind for a plugin view whose six tabs are filled once, at construction, each with a new
 * instance of a code-maintenance user control. The plugin's own CodeArgSetVM is attached first.
 * The children it creates do not share it: the shown child controls each set their own view model
 * in their constructors.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using PBOX.SysCodeInfoQuery.ViewModels;
using PBOX.SysCodeInfoQuery.Services;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// CodeArgSetView.xaml 的交互逻辑
    /// </summary>
    public partial class CodeArgSetView : UfcPluginBase
    {
        public CodeArgSetView()
        {
            InitializeComponent();
            SetUfcViewModel<CodeArgSetVM>();
            // The tab fields used below are created by InitializeComponent from the XAML, so every
            // assignment here must come after that call or the fields would still be null.
            OfCodeUC OfCodeWin = new OfCodeUC();
            tabOfCode.Content = OfCodeWin as UIElement;
            AfofCodeUC AfofCodeWin = new AfofCodeUC();
            tabAfoCode.Content = AfofCodeWin as UIElement;
            ETFCodeInfoUC odetailetfcode = new ETFCodeInfoUC();
            tabEtfCode.Content = odetailetfcode as UIElement;
            EtfCodeDateUC odetaildate = new EtfCodeDateUC();
            tabEtfCodeDate.Content = odetaildate as UIElement;
            ImpawnRateUC otabimpawnrate = new ImpawnRateUC();
            tabImpawnRate.Content = otabimpawnrate as UIElement;
            StockCodeUC ostockcode = new StockCodeUC();
            tabStockCode.Content = ostockcode as UIElement;
        }
    }
}
