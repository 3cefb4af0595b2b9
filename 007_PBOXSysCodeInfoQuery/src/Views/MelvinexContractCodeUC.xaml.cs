/*
 * Code-behind for a control whose constructor loads its XAML and sets DataContext to a
 * MelvinexContractCodeVM built from the host plugin it is given.
 */
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// MelvinexContractCodeUC.xaml 的交互逻辑
    /// </summary>
    public partial class MelvinexContractCodeUC 
    {
        public MelvinexContractCodeUC(UfcPluginBase parentPulgin)
        {
            InitializeComponent();
            // The plugin goes straight to the view model, and this control keeps no field for it.
            DataContext = new MelvinexContractCodeVM(parentPulgin);
        }
    }
}
