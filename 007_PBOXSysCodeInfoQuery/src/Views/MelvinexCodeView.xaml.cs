using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// MelvinexCodeView.xaml 的交互逻辑
    /// </summary>
    public partial class MelvinexCodeView : UfcPluginBase
    {
       
        public MelvinexCodeView()
        {
            InitializeComponent();
            // The view model is attached before _Context.Initialize runs and before the first tab
            // receives its content.
            SetUfcViewModel<MelvinexCodeVM>();

            _Context.Initialize();

            // The contract code control gets this plugin as its host; the other tabs hold the
            // arbitrage codes, the arbitrage legs and the inter-commodity spread rules.
            MelvinexContractCodeUC ContractCodeUC = new MelvinexContractCodeUC(this);
            tabMelvinexCode.Content = ContractCodeUC;
            tabMelvinex1Code.Content = new FutuarbicodeUC();
            tabMelvinex2Code.Content = new FutuarbilegUC();
            tabMelvinex3Code.Content = new MelvinexIntercomSpreadUC();
        }

    }
}
